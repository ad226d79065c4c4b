/*
 * Declares the GraphQL input object through which clients supply a proforma invoice line, binding
 * each listed property of the ProformaItem input model to an input field. Configure runs the base
 * input type's setup first and then adds the item fields. Fields without an explicit type get
 * their GraphQL type inferred by HotChocolate from the property's CLR type, while reference-like
 * properties are given explicit nested input types.
 */
using HotChocolate.Types;
using Sollaren.S3Api.GraphQL.EnumTypes;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Inventory;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;
using ProformaItem = Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.ProformaItem;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing;

public class ProformaItemInputType : BaseS3ObjectInputType<ProformaItem>
{
    protected override void Configure(IInputObjectTypeDescriptor<ProformaItem> descriptor)
    {
        // Called first so that whatever the base input type configures is applied before the
        // item-specific fields are added.
        base.Configure(descriptor);

        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.Amount);
        descriptor.Field(_ => _.RemainAmount);
        descriptor.Field(_ => _.UnitPriceHc);
        // An explicit Type call replaces the inferred type, so a client must send a nested input
        // object shaped like the named input type, here and for each later field with a Type call.
        descriptor.Field(_ => _.VatRateSummary).Type<ItemVatRateSummaryInputType>();
        descriptor.Field(_ => _.VatRate);
        descriptor.Field(_ => _.PriceType).Type<ProformaPriceType>();
        descriptor.Field(_ => _.DiscountPercentage);
        descriptor.Field(_ => _.DateOfSettleFirst);
        descriptor.Field(_ => _.DateOfSettleBy);
        descriptor.Field(_ => _.Sequence);
        descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();
        descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
        descriptor.Field(_ => _.PriceLevel).Type<PriceLevelRefInputType>();
        descriptor.Field(_ => _.UnitPrice);
        descriptor.Field(_ => _.CountryOfOrigin).Type<StateRefInputType>();
        descriptor.Field(_ => _.TransactionType);
        descriptor.Field(_ => _.Weight);
        descriptor.Field(_ => _.VatSpecialRegime);
        descriptor.Field(_ => _.VatRateSpecialRegime);
        descriptor.Field(_ => _.EetRegime);
        descriptor.Field(_ => _.EstimatedPurchasePrice);
        descriptor.Field(_ => _.PriceAfterDiscount);
        descriptor.Field(_ => _.Warehouse).Type<WarehouseRefInputType>();
        // Article and Supplier use namespace-qualified Product and AddressBook input types,
        // whereas Centre, JobOrder, Warehouse and the other references use Ref input types.
        descriptor.Field(_ => _.Article).Type<Product.ArticleInputType>();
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
        descriptor.Field(_ => _.Supplier).Type<AddressBook.CompanyInputType>();
    }
}
