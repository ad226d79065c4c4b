/*
 * Exposes proforma invoice items as a GraphQL object type through HotChocolate. Configure first
 * applies the base type setup, then gates reads behind the agenda's issued-invoice read policy,
 * and then declares the scalar fields with their descriptions. Related entities such as article,
 * warehouse or supplier are attached through extension methods that each receive a selector for
 * the item's foreign key. Sub-items are resolved by querying the S3 database context for items of
 * the same year and document whose master number points at the parent. Because the sub-items use
 * this same type, that nesting can repeat at every level.
 */
using HotChocolate.Authorization;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.EnumTypes;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing;

/// <summary>
/// The generic base is closed over IProformaItem, so every field selector in Configure works
/// against that interface.
/// </summary>
internal class ProformaItemType : BaseS3ObjectType<IProformaItem>
{
    protected override void Configure(IObjectTypeDescriptor<IProformaItem> descriptor)
    {
        // This runs before the item-specific setup, so whatever the base registers is already in
        // place before the authorization and fields below are added.
        base.Configure(descriptor);

        // Reading proforma items requires the agenda's issued-invoice read policy rather than a
        // policy specific to proformas.
        descriptor.AuthorizeWithAgenda(IssuedInvoicePolicy.ReadPolicy);

        descriptor.Field(x => x.Description).Description("Item description");
        descriptor.Field(x => x.Note).Description("Note");
        descriptor.Field(x => x.Amount).Description("Number of units of measure");
        descriptor.Field(x => x.RemainAmount).Description("Number of units of measure remaining to be processed");
        descriptor.Field(x => x.UnitPriceHc).Description("Unit purchase or sale price, depending on the nature of the source document (receipt, dispatch), expressed in domestic currency");
        descriptor.Field(x => x.VatRate).Description("VAT rate");
        // The GraphQL type is set explicitly, so this field uses the ProformaPriceType enum
        // mapping instead of an inferred one.
        descriptor.Field(x => x.PriceType).Type<ProformaPriceType>().Description("Price type");
        descriptor.Field(x => x.DiscountPercentage).Description("Percentage discount on the item");
        descriptor.Field(x => x.EstimatedPurchasePrice).Description("Estimated purchase price");
        descriptor.Field(x => x.DateOfIssue).Description("Date of issue");
        descriptor.Field(x => x.DateOfSettleFirst).Description("The variable specifies from which date the item can be processed");
        descriptor.Field(x => x.DateOfSettleBy).Description("This variable specifies the date by which the item is to be processed");
        descriptor.Field(x => x.DateOfSettled).Description("The date the item was processed");
        descriptor.Field(x => x.AmountUnit).Description("The unit of measure of the inventory");
        descriptor.Field(x => x.Catalogue).Description("Catalogue");
        descriptor.Field(x => x.BarCode).Description("Barcode");
        descriptor.Field(x => x.BarCodeType).Description("Barcode type");
        descriptor.Field(x => x.WarrantyType).Description("Type of warranty period");
        descriptor.Field(x => x.Warranty).Description("Warranty period");
        descriptor.Field(x => x.SubItemAmount).Description("Number of units of measure of the child item per unit of measure of the parent item");
        descriptor.Field(x => x.DecimalPlacesMeasureUnit).Description("Number of decimal places in the unit of measure");
        descriptor.Field(x => x.ShortCut).Description("ShortCut");
        descriptor.Field(x => x.Sequence).Description("Sequence of item");
        descriptor.Field(x => x.IsNotReserved).Description("Information about whether the stock item should not be reserved (will not be included in the reservation list)");
        descriptor.Field(x => x.Plu).Description("PLU");
        descriptor.Field(x => x.UnitPrice).Description("Unit purchase or sale price, depending on the nature of the source document (receipt, issue), expressed in the currency of the document");
        descriptor.Field(x => x.TransactionType).Description("Type of the transaction");
        descriptor.Field(x => x.Weight).Description("Weight");
        descriptor.Field(x => x.SerialNumber).Description("Production number ");
        descriptor.Field(x => x.DateOfExpiration).Description("Expiry date");
        descriptor.Field(x => x.DateOfPurchase).Description("Date of purchase");
        descriptor.Field(x => x.IsUserPrice).Description("Price entered by the user");
        descriptor.Field(x => x.MovementUnit).Description("Unit of measure (secondary) movement");
        descriptor.Field(x => x.AmountMovementUnit).Description("Number of units of motion rounded to the number of decimal places according to the value of the SizeDecPoh variable");
        descriptor.Field(x => x.CoefficientMovementUnit).Description("Coefficient of movement. This is the conversion ratio between the main and secondary unit of motion.");
        descriptor.Field(x => x.PriceMovementUnit).Description("Unit price per unit of movement ");
        descriptor.Field(x => x.VatSpecialRegime).Description("Special VAT regime");
        descriptor.Field(x => x.VatRateSpecialRegime).Description("VAT rate for the special regime");
        descriptor.Field(x => x.Year).Description("Year");
        // From here on, each relation extension is handed a selector for the matching foreign key
        // on the item, alongside the navigation property it exposes.
        descriptor.Field(x => x.Article).AsArticleField<IProformaItem>(pi => pi.Article_FK).Description("Article");
        descriptor.Field(x => x.Warehouse).AsWarehouseField<IProformaItem>(pi => pi.Warehouse_FK).Description("Warehouse");
        descriptor.Field(x => x.Operation).AsOperationField<IProformaItem>(pi => pi.Operation_FK).Description("Operation");
        descriptor.Field(x => x.JobOrder).AsJobOrderField<IProformaItem>(pi => pi.JobOrder_FK).Description("Job order");
        descriptor.Field(x => x.Centre).AsCentreField<IProformaItem>(pi => pi.Centre_FK).Description("Centre");
        descriptor.Field(x => x.PriceLevel).AsPriceLevelField<IProformaItem>(pi => pi.PriceLevel_FK).Description("Price level");
        descriptor.Field(x => x.PriceList).AsWarehouseField<IProformaItem>(pi => pi.PriceList_FK).Description("Price list");
        descriptor.Field(x => x.CountryOfOrigin).AsStateField<IProformaItem>(pi => pi.CountryOfOrigin_FK).Description("Country of origin");
        descriptor.Field(x => x.Supplier).AsCompanyField<IProformaItem>(pi => pi.Supplier_FK).Description("Address of the supplier");
        // Serial numbers take two selectors, the item's Number and its Document_FK, so the item is
        // identified by its number within its document.
        descriptor.Field(_ => _.ItemSerialNumbers).AsOrderDocumentItemSerialNumbersField<IProformaItem>(od => od.Number, od => od.Document_FK).Description("Serial numbers on the item");
        // The list element type is ProformaItemType itself, so a client can request sub-items of
        // sub-items. Each level issues one more query keyed on its own parent.
        descriptor.Field(x => x.SubItems)
            .Type<ListType<ProformaItemType>>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // Year, Document_FK and Number are copied into locals, so the filter below
                // captures plain values rather than the parent object.
                var item = context.Parent<IProformaItem>();
                var document_fk = item.Document_FK;
                var year = item.Year;
                var number = item.Number;
                // Children share the parent's year and document and have a MasterNumber equal to
                // the parent's Number. For example, a parent with Document_FK 15 and Number 3
                // yields the items of document 15, in the same year, whose MasterNumber is 3. An
                // item without children yields an empty result.
                return s3context.ProformaItems.Where(odi => odi.Year == year && odi.Document_FK == document_fk && odi.MasterNumber == number);
            }).Description("Subitems");
    }
}
