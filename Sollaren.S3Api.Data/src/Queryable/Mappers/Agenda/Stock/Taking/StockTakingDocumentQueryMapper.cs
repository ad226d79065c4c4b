/*
 * Sends filters and sorts on StockTakingId of IStockTakingDocument under the field name
 * "StockTakingId_FK".
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Stock.Taking;

public class StockTakingDocumentQueryMapper : QueryMapper<IStockTakingDocument>
{
    public StockTakingDocumentQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereAndSort(e => e.StockTakingId, "StockTakingId_FK");
    }
}
