/*
 * Maps queries on INonMonetaryPayment. The Type enum filters against the "Type" column through
 * MapNonMonetaryPaymentType, and the issuer's integer Id filters and sorts against "Issuer_FK".
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

public class NonMonetaryPaymentQueryMapper : QueryMapper<INonMonetaryPayment>
{
    public NonMonetaryPaymentQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum(_ => _.Type, "Type", e => e.MapNonMonetaryPaymentType());
        MapWhereAndSort<int>(_ => _.Issuer.Id, "Issuer_FK");
    }
}
