/*
 * Maps where conditions on IFlagLink's EntityType to the "EntityType" column. The enum values go
 * through MapRelatedDocumentDocumentType, a converter named for related documents rather than for
 * flag links.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

public class FlagLinkQueryMapper : QueryMapper<IFlagLink>
{
    public FlagLinkQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum(_ => _.EntityType, "EntityType", e => e.MapRelatedDocumentDocumentType());
    }
}
