/*
 * Describes one counted item of a stock-taking document as GraphQL input, with description,
 * inventory amount, serial numbers, article and warehouse.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Taking;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Inventory;

using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Taking;

internal class StockTakingDocumentItemInputType : InputObjectType<StockTakingDocumentItem>
{
    protected override void Configure(IInputObjectTypeDescriptor<StockTakingDocumentItem> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.InventoryAmount);
        // Each element is read through ItemSerialNumberInputType.
        descriptor.Field(_ => _.ItemSerialNumbers).Type<ListType<ItemSerialNumberInputType>>();
        // Article accepts the full article input, while Warehouse accepts only a reference input.
        descriptor.Field(_ => _.Article).Type<ArticleInputType>();
        descriptor.Field(_ => _.Warehouse).Type<WarehouseRefInputType>();
    }
}
