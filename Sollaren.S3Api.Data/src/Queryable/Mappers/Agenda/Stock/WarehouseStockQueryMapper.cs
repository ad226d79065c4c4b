/*
 * Sends filters and sorts on the Id of the related Article, Warehouse and WarehouseGroup of
 * IWarehouseStock under their "_FK" field names.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Stock;

public class WarehouseStockQueryMapper : QueryMapper<IWarehouseStock>
{
    public WarehouseStockQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereAndSort(_ => _.Article.Id, "Article_FK");
        MapWhereAndSort(_ => _.Warehouse.Id, "Warehouse_FK");
        MapWhereAndSort(_ => _.WarehouseGroup.Id, "WarehouseGroup_FK");
    }
}
