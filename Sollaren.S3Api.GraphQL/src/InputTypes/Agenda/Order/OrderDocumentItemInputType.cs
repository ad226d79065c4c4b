/*
 * Describes the GraphQL input shape of one order document line by registering its properties on
 * the HotChocolate descriptor when the schema is built. Scalar properties keep the type
 * HotChocolate infers for them. References to centres, job orders, operations, price levels,
 * states, warehouses, articles and suppliers get an explicit input type instead.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.GraphQL.EnumTypes;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Inventory;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

/// <summary>
/// Položka objednávkového dokladu.
/// </summary>
public class OrderDocumentItemInputType : BaseS3ObjectInputType<OrderDocumentItem>
{
    protected override void Configure(IInputObjectTypeDescriptor<OrderDocumentItem> descriptor)
    {
        // Runs the base configuration first, so whatever fields the shared base input type
        // declares are on the descriptor before the item-specific ones are added.
        base.Configure(descriptor);
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.Amount);
        descriptor.Field(_ => _.RemainAmount);
        descriptor.Field(_ => _.UnitPriceHc);
        descriptor.Field(_ => _.VatRate);
        descriptor.Field(_ => _.PriceType).Type<OrderPriceType>();     /*jednotlivé položky můžou mít různé typy cen*/
        descriptor.Field(_ => _.DiscountPercentage);
        descriptor.Field(_ => _.DateOfSettleFirst);
        descriptor.Field(_ => _.DateOfSettleBy);
        descriptor.Field(_ => _.Sequence);
        // Centre, job order, operation and price level map to their Ref input types instead of the
        // inferred type.
        descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();
        descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
        descriptor.Field(_ => _.PriceLevel).Type<PriceLevelRefInputType>();
        descriptor.Field(_ => _.UnitPrice);
        // Country of origin uses the same StateRefInputType as the document-level OssCountry
        // fields.
        descriptor.Field(_ => _.CountryOfOrigin).Type<StateRefInputType>();
        descriptor.Field(_ => _.TransactionType);
        descriptor.Field(_ => _.Weight);
        descriptor.Field(_ => _.VatSpecialRegime);
        descriptor.Field(_ => _.VatRateSpecialRegime);
        descriptor.Field(_ => _.EetRegime);
        descriptor.Field(_ => _.EstimatedPurchasePrice);
        descriptor.Field(_ => _.Warehouse).Type<WarehouseRefInputType>();
        // Article, and Supplier below, map to full input types rather than Ref ones, so their
        // nested fields follow those types' own configuration.
        descriptor.Field(_ => _.Article).Type<ArticleInputType>();
        descriptor.Field(_ => _.ShortCut);
        descriptor.Field(_ => _.AmountUnit);
        descriptor.Field(_ => _.Plu);
        descriptor.Field(_ => _.Catalogue);
        descriptor.Field(_ => _.BarCode);
        descriptor.Field(_ => _.WarrantyType);
        descriptor.Field(_ => _.Warranty);
        descriptor.Field(_ => _.SerialNumber);
        descriptor.Field(_ => _.DateOfExpiration);
        descriptor.Field(_ => _.DateOfPurchase);
        descriptor.Field(_ => _.Supplier).Type<CompanyInputType>();
    }
}
