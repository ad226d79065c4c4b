/*
 * Lets queries over IPriceLevel filter and sort by the currency's Code, mapped to the
 * "Currency_FK" column through MapWhereAndSort.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

public class PriceLevelQueryMapper : QueryMapper<IPriceLevel>
{
    public PriceLevelQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereAndSort<string>(_ => _.Currency.Code, "Currency_FK");
    }
}
