/*
 * Lets IAlternativeAccessory queries filter on Type: each requested enum value is converted by
 * MapAlternativeAccessoryType and sent under the field name "Type".
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Stock;

public class AlternativeAccessoryQueryMapper : QueryMapper<IAlternativeAccessory>
{
    public AlternativeAccessoryQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum(_ => _.Type, "Type", e => e.MapAlternativeAccessoryType());
    }
}
