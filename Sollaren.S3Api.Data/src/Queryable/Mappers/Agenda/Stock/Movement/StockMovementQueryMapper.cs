/*
 * Lets IStockMovement queries filter on SourceDocumentType: each requested enum value is converted
 * by MapStockItemDocumentType before it is sent under that field name.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Movement;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Stock.Movement;

public class StockMovementQueryMapper : QueryMapper<IStockMovement>
{
    public StockMovementQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum(e => e.SourceDocumentType, "SourceDocumentType", e => e.MapStockItemDocumentType());
    }
}
