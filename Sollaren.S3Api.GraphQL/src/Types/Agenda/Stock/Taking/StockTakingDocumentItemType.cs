/*
 * Exposes a stock-taking document item as a GraphQL object type, with scalar fields described
 * inline and five related fields resolved against the S3 database context. Article, warehouse and
 * warehouse group are looked up by foreign keys stored on the parent item. Sub-items reuse this
 * same type, so a query can walk an item tree to any depth. Serial numbers are returned through
 * the serial number type, and every field sits under the stock-taking documents read policy.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Product;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Taking;

public class StockTakingDocumentItemType : BaseS3ObjectType<IStockTakingDocumentItem>
{
    protected override void Configure(IObjectTypeDescriptor<IStockTakingDocumentItem> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(StockTakingDocumentsPolicy.ReadPolicy);

        descriptor.Field(x => x.Description)
            .Description($"Description");

        descriptor.Field(x => x.ShortCut)
            .Description($"Shortcut");

        descriptor.Field(x => x.Type)
            .Description($"Item type");

        descriptor.Field(x => x.MeasureUnit)
            .Description($"Stock unit of measure");

        descriptor.Field(x => x.ComponentAmount)
            .Description($"Number of units of measure of the child item per unit of measure of the parent item");

        descriptor.Field(x => x.SerialNumbersAmount)
            .Description($"Number of production numbers on the item of the stock-taking document");

        descriptor.Field(x => x.InventoryAmount)
            .Description($"Inventory quantity per item");

        descriptor.Field(x => x.Year)
            .Description($"Year");

        descriptor.Field(x => x.Article)
            .Type<ArticleType>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // The key is read from the item currently being resolved. FirstOrDefault yields
                // null when no article has that Id, so the field comes back empty instead of
                // raising an error. The warehouse and warehouse group resolvers below follow the
                // same pattern.
                var articleId = context.Parent<IStockTakingDocumentItem>().Article_FK;
                return s3context.Articles.FirstOrDefault(a => a.Id == articleId);
            })
            .Description("Article");

        descriptor.Field(x => x.Warehouse)
            .Type<WarehouseType>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                var warehouseId = context.Parent<IStockTakingDocumentItem>().Warehouse_FK;
                return s3context.Warehouses.FirstOrDefault(a => a.Id == warehouseId);
            })
            .Description("Warehouse");

        descriptor.Field(x => x.WarehouseGroup)
            .Type<WarehouseGroupType>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                var warehouseGroupId = context.Parent<IStockTakingDocumentItem>().WarehouseGroup_FK;
                return s3context.WarehouseGroups.FirstOrDefault(a => a.Id == warehouseGroupId);
            })
            .Description("Warehouse group");

        descriptor.Field(x => x.SubItems)
            .Type<ListType<StockTakingDocumentItemType>>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // Children are rows whose MasterId_FK equals this item's Id within the same Year.
                // For example, an item with Id 7 in year Y yields every row with MasterId_FK 7 and
                // Year Y. Each child then resolves its own SubItems through this type in turn.
                var stockTakingDocumentItem = context.Parent<IStockTakingDocumentItem>();
                return s3context.StockTakingDocumentItems
                    .Where(stdi => stdi.Year == stockTakingDocumentItem.Year && stdi.MasterId_FK == stockTakingDocumentItem.Id);
            })
            .Description("Subitems");

        descriptor.Field(x => x.ItemSerialNumbers)
            .Type<ListType<ItemSerialNumberType>>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // A serial number row is listed only when it matches this item's Id, its Year and
                // its StockTakingDocument_FK all at once. An item with no matching rows yields an
                // empty list.
                var stockTakingDocumentItem = context.Parent<IStockTakingDocumentItem>();
                return s3context.StockTakingDocumentItemSerialNumbers
                    .Where(isn => isn.StockTakingDocumentItem_FK == stockTakingDocumentItem.Id
                        && isn.Year == stockTakingDocumentItem.Year
                        && isn.StockTakingDocument_FK == stockTakingDocumentItem.StockTakingDocument_FK);
            })
            .Description("Serial numbers on the item");

    }
}
