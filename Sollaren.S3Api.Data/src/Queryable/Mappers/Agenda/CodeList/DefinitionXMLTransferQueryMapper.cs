/*
 * Maps where conditions on IDefinitionXMLTransfer's Type property to the "Type" column, converting
 * enum values with the MapDefinitionXMLTransferType extension; only filtering is mapped, not
 * sorting.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

public class DefinitionXMLTransferQueryMapper : QueryMapper<IDefinitionXMLTransfer>
{
    public DefinitionXMLTransferQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum(_ => _.Type, "Type", e => e.MapDefinitionXMLTransferType());
    }
}
