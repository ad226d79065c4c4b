/*
 * Defines the GraphQL input shape used to update a warehouse stock record with HotChocolate. The
 * shared base configuration runs first, and then each WarehouseStock property to be exposed is
 * declared in turn. Plain scalar and flag properties take the GraphQL type HotChocolate infers
 * from their CLR type. Properties that point at other records, or that hold collections, are given
 * a named input type explicitly, so clients send them as nested input objects or lists of them.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Inventory;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock;

/// <summary>
/// Represents the input type for updating a warehouse stock.
/// </summary>
/// <seealso cref="BaseUpdateInputObjectType{WarehouseStock}" />
public class UpdateWarehouseStockInputType : BaseUpdateInputObjectType<WarehouseStock>
{
    /// <summary>
    /// Configures the <see cref="UpdateWarehouseStockInputType" />.
    /// </summary>
    /// <param name="descriptor">The descriptor of the input object type.</param>
    protected override void Configure(IInputObjectTypeDescriptor<WarehouseStock> descriptor)
    {
        // The base setup runs first, so the fields declared below are added on top of whatever it
        // has already configured for this descriptor.
        base.Configure(descriptor);

        // With no Type call, HotChocolate derives the input type from the property's CLR type.
        descriptor.Field(@_ => @_.WarehouseStockType);
        descriptor.Field(@_ => @_.VatSpecialRegime);
        descriptor.Field(@_ => @_.EetRegime);
        // Operations becomes a GraphQL list whose elements follow the shape defined by
        // OperationRefInputType.
        descriptor.Field(@_ => @_.Operations).Type<ListType<OperationRefInputType>>();
        descriptor.Field(@_ => @_.VatRateSpecialRegime);
        descriptor.Field(@_ => @_.PurchaseVatRate);
        descriptor.Field(@_ => @_.SalesVatRate);
        descriptor.Field(@_ => @_.IsCheckMinimumQuantity);
        descriptor.Field(@_ => @_.IsCheckMaximumQuantity);
        descriptor.Field(@_ => @_.MinimumQuantity);
        descriptor.Field(@_ => @_.MaximumQuantity);
        descriptor.Field(@_ => @_.PurchaseMeasureUnit);
        descriptor.Field(@_ => @_.SalesMeasureUnit);
        // The purchase and sale account assignments come in two groups, one using the Tr input
        // type and one using the Acc input type, each with its own reference shape.
        descriptor.Field(@_ => @_.AccountAssignmentPurchaseTr).Type<AccountAssignmentTrRefInputType>();
        descriptor.Field(@_ => @_.AccountAssignmentSaleTr).Type<AccountAssignmentTrRefInputType>();
        descriptor.Field(@_ => @_.AccountAssignmentPurchaseAcc).Type<AccountAssignmentAccRefInputType>();
        descriptor.Field(@_ => @_.AccountAssignmentSaleAcc).Type<AccountAssignmentAccRefInputType>();
        descriptor.Field(@_ => @_.LastPurchasePrice);
        descriptor.Field(@_ => @_.Note);
        // The stock account and the slip and note accounts further down all share
        // AccountChartRefInputType.
        descriptor.Field(@_ => @_.StockAccount).Type<AccountChartRefInputType>();
        descriptor.Field(@_ => @_.WwwDescription);
        descriptor.Field(@_ => @_.WwwDetailedDescription);
        descriptor.Field(@_ => @_.Producer);
        descriptor.Field(@_ => @_.Discount);
        descriptor.Field(@_ => @_.IsNovelty);
        descriptor.Field(@_ => @_.IsPreparing);
        descriptor.Field(@_ => @_.IsSale);
        descriptor.Field(@_ => @_.IsNotSell);
        descriptor.Field(@_ => @_.AccountSaleSlip).Type<AccountChartRefInputType>();
        descriptor.Field(@_ => @_.AccountReceiptSlip).Type<AccountChartRefInputType>();
        descriptor.Field(@_ => @_.AccountIssueSlip).Type<AccountChartRefInputType>();
        descriptor.Field(@_ => @_.AccountProductionNoteIssue).Type<AccountChartRefInputType>();
        descriptor.Field(@_ => @_.AccountProductionNoteIncome).Type<AccountChartRefInputType>();
        descriptor.Field(@_ => @_.AccountIssuedDeliveryNote).Type<AccountChartRefInputType>();
        descriptor.Field(@_ => @_.AccountReceivedDeliveryNote).Type<AccountChartRefInputType>();
        descriptor.Field(@_ => @_.AccountDeficiency).Type<AccountChartRefInputType>();
        descriptor.Field(@_ => @_.AccountSurplus).Type<AccountChartRefInputType>();
        // Article uses ArticleInputType, while Warehouse and WarehouseGroup use their ref input
        // types.
        descriptor.Field(@_ => @_.Article).Type<ArticleInputType>();
        descriptor.Field(@_ => @_.Warehouse).Type<WarehouseRefInputType>();
        descriptor.Field(@_ => @_.WarehouseGroup).Type<WarehouseGroupRefInputType>();
        descriptor.Field(@_ => @_.SalePricesOverrate);
        // Each nested collection is exposed as a list of its own input type.
        descriptor.Field(@_ => @_.DefinitionSalePrices).Type<ListType<DefinitionSalePriceInputType>>();
        descriptor.Field(@_ => @_.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
        descriptor.Field(@_ => @_.UserFields).Type<ListType<WarehouseStockUserFieldInputType>>();

    }

}
