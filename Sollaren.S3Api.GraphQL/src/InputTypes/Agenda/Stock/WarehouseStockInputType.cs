/*
 * Builds the GraphQL input for a warehouse stock card, covering VAT and EET regimes, quantity
 * limits, units, account assignments, stock-movement accounts, web texts, sale flags, the article,
 * its warehouse and group, sale prices, attachments and user fields. Scalar and enum fields take
 * their GraphQL types from the CLR properties, while linked records are bound to dedicated input
 * types, mostly reference inputs. base.Configure runs first so that the fields declared by the S3
 * object base are already present before these are added.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Stock;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Inventory;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Parts;
using Sollaren.S3Api.GraphQL.Types;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock;

public class WarehouseStockInputType : BaseS3ObjectInputType<WarehouseStock>
{
    protected override void Configure(IInputObjectTypeDescriptor<WarehouseStock> descriptor)
    {
        base.Configure(descriptor);

        // Fields with no explicit Type call get their GraphQL type inferred by HotChocolate from
        // the property's CLR type.
        descriptor.Field(_ => _.WarehouseStockType);
        descriptor.Field(_ => _.VatSpecialRegime);
        descriptor.Field(_ => _.EetRegime);
        // Operations are given as a list of reference inputs, not as full operation inputs.
        descriptor.Field(_ => _.Operations).Type<ListType<OperationRefInputType>>();
        descriptor.Field(_ => _.VatRateSpecialRegime);
        descriptor.Field(_ => _.PurchaseVatRate);
        descriptor.Field(_ => _.SalesVatRate);
        // The check flags sit beside the minimum and maximum quantities they switch on.
        descriptor.Field(_ => _.IsCheckMinimumQuantity);
        descriptor.Field(_ => _.IsCheckMaximumQuantity);
        descriptor.Field(_ => _.MinimumQuantity);
        descriptor.Field(_ => _.MaximumQuantity);
        descriptor.Field(_ => _.PurchaseMeasureUnit);
        descriptor.Field(_ => _.SalesMeasureUnit);
        // Purchase and sale assignments each come in a Tr and an Acc form, every form bound to its
        // own reference input type.
        descriptor.Field(_ => _.AccountAssignmentPurchaseTr).Type<AccountAssignmentTrRefInputType>();
        descriptor.Field(_ => _.AccountAssignmentSaleTr).Type<AccountAssignmentTrRefInputType>();
        descriptor.Field(_ => _.AccountAssignmentPurchaseAcc).Type<AccountAssignmentAccRefInputType>();
        descriptor.Field(_ => _.AccountAssignmentSaleAcc).Type<AccountAssignmentAccRefInputType>();
        descriptor.Field(_ => _.LastPurchasePrice);
        descriptor.Field(_ => _.Note);
        // The stock account and every movement account that follows take an
        // AccountChartRefInputType reference.
        descriptor.Field(_ => _.StockAccount).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.WwwDescription);
        descriptor.Field(_ => _.WwwDetailedDescription);
        descriptor.Field(_ => _.Producer);
        descriptor.Field(_ => _.Discount);
        descriptor.Field(_ => _.IsNovelty);
        descriptor.Field(_ => _.IsPreparing);
        descriptor.Field(_ => _.IsSale);
        descriptor.Field(_ => _.IsNotSell);
        // One account per kind of stock document: sale, receipt and issue slips, production note
        // issue and income, and issued and received delivery notes, followed by the deficiency and
        // surplus accounts.
        descriptor.Field(_ => _.AccountSaleSlip).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountReceiptSlip).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountIssueSlip).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountProductionNoteIssue).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountProductionNoteIncome).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountIssuedDeliveryNote).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountReceivedDeliveryNote).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountDeficiency).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountSurplus).Type<AccountChartRefInputType>();
        // Article is the only link here that takes a full input type; Warehouse and WarehouseGroup
        // take references.
        descriptor.Field(_ => _.Article).Type<ArticleInputType>();
        descriptor.Field(_ => _.Warehouse).Type<WarehouseRefInputType>();
        descriptor.Field(_ => _.WarehouseGroup).Type<WarehouseGroupRefInputType>();
        descriptor.Field(_ => _.SalePricesOverrate);
        // Sale price definitions, attached documents and user fields are each declared as lists of
        // their own input types.
        descriptor.Field(_ => _.DefinitionSalePrices).Type<ListType<DefinitionSalePriceInputType>>();
        descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
        // User fields use a warehouse-stock specific input type.
        descriptor.Field(_ => _.UserFields).Type<ListType<WarehouseStockUserFieldInputType>>();
    }
}
