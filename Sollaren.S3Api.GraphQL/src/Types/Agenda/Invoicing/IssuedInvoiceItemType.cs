/*
 * Exposes issued invoice items as a GraphQL object type. It runs the base type setup first,
 * restricts reading to the issued-invoice read policy, and then maps each item property with a
 * description. Related records such as operation, centre, supplier and stock item are wired
 * through extension helpers that receive the item's key columns. The deposit item is looked up
 * with a query against the database context, matching on the parent item's invoice, year and
 * sequence.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.EnumTypes;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing;

/// <summary>
/// Maps IIssuedInvoiceItem onto GraphQL; field setup shared across S3 object types comes from
/// BaseS3ObjectType.
/// </summary>
internal class IssuedInvoiceItemType : BaseS3ObjectType<IIssuedInvoiceItem>
{
    protected override void Configure(IObjectTypeDescriptor<IIssuedInvoiceItem> descriptor)
    {
        // Applies the base type's configuration before this type adds its own authorization and
        // fields.
        base.Configure(descriptor);
        // Every field of this type is guarded by the issued-invoice read policy through the
        // agenda-aware authorization helper.
        descriptor.AuthorizeWithAgenda(IssuedInvoicePolicy.ReadPolicy);
        descriptor.Field(x => x.Type)
            .Description("Item type (determines whether it is a stock item or not)");
        descriptor.Field(x => x.Description)
            .Description("Description");
        descriptor.Field(x => x.Note)
            .Description("Note");
        descriptor.Field(x => x.Catalogue)
            .Description("Catalogue");
        descriptor.Field(x => x.AmountUnit)
            .Description("Unit of measure");
        descriptor.Field(x => x.Amount)
            .Description("Number of units of measure");
        descriptor.Field(x => x.VatRate)
            .Description("VAT rate");
        descriptor.Field(x => x.UnitPriceHc)
            .Description("Unit price in domestic currency");
        // PriceType is bound to AllPriceType explicitly rather than to the type GraphQL would
        // infer from the property.
        descriptor.Field(x => x.PriceType)
            .Type<AllPriceType>()
            .Description("Price type");
        descriptor.Field(x => x.DiscountPercentage)
            .Description("Discount in %");
        descriptor.Field(x => x.Sequence)
            .Description("Sequence of item");
        descriptor.Field(x => x.WarrantyType)
            .Description("Type of warranty period");
        descriptor.Field(x => x.Warranty)
            .Description("Length of warranty period");
        descriptor.Field(x => x.UnitPrice)
            .Description("Unit price in document currency");
        descriptor.Field(x => x.IsCosts)
            .Description("Incidental costs dissolved into the cost of the item");
        descriptor.Field(x => x.IsDeposit)
            .Description("The variable determines whether or not this is a billing item for the proforma deduction");
        descriptor.Field(x => x.IsTaxed)
            .Description("The variable determines information on whether or not the proforma deduction was previously taxed with respect to VAT");
        descriptor.Field(x => x.IsNotDepositRateDifference)
            .Description("Information on whether there is an exchange rate difference to the proforma deduction");
        descriptor.Field(x => x.DocIdDepositRateDifference)
            .Description("ID of the internal document generating the exchange difference for the proforma deduction");
        descriptor.Field(x => x.IsInverse)
            .Description("Flag for posting the proforma deduction");
        descriptor.Field(x => x.TransactionType)
            .Description("Type of the transaction");
        descriptor.Field(x => x.Weight)
            .Description("Weight (for both stock and non-stock items). For a stock item, the default value is added from the master card");
        descriptor.Field(x => x.IsUserPrice)
            .Description("Price entered by the user");
        descriptor.Field(x => x.DateOfDepositTax)
            .Description("Date of proforma VAT");
        descriptor.Field(x => x.BarCode)
            .Description("Barcode");
        descriptor.Field(x => x.ShortCut)
            .Description("Shortcut");
        descriptor.Field(x => x.Plu)
            .Description("PLU");
        descriptor.Field(x => x.SerialNumber)
            .Description("Serial number");
        descriptor.Field(x => x.DateOfExpiration)
            .Description("Date of expiration");
        descriptor.Field(x => x.DateOfPurchase)
            .Description("Date of purchase");
        descriptor.Field(x => x.VatSpecialRegime)
            .Description("Special VAT regime");
        descriptor.Field(x => x.VatRateSpecialRegime)
            .Description("VAT rate for the special regime");
        descriptor.Field(x => x.Year)
            .Description("Year");
        // AccountAssignment is given the AccountAssignmentType object type explicitly.
        descriptor.Field(x => x.AccountAssignment)
            .Type<AccountAssignmentType>()
            .Description("Account assignment");
        // Each reference field below hands its helper a selector for the item's own key column, so
        // the helper works from the parent item's key value.
        descriptor.Field(x => x.Operation)
            .AsOperationField<IIssuedInvoiceItem>(iii => iii.Operation_FK)
            .Description("Operation");
        descriptor.Field(x => x.VatClassification)
            .AsVatClassificationField<IIssuedInvoiceItem>(iii => iii.VatClassification_FK)
            .Description("VAT classification");
        descriptor.Field(x => x.Centre)
            .AsCentreField<IIssuedInvoiceItem>(iii => iii.Centre_FK)
            .Description("Centre");
        descriptor.Field(x => x.JobOrder)
            .AsJobOrderField<IIssuedInvoiceItem>(iii => iii.JobOrder_FK)
            .Description("Job order");
        descriptor.Field(x => x.CountryOfOrigin)
            .AsStateField<IIssuedInvoiceItem>(iii => iii.CountryOfOrigin_FK)
            .Description("Country of origin code");
        descriptor.Field(x => x.Supplier)
            .AsCompanyField<IIssuedInvoiceItem>(iii => iii.Supplier_FK)
            .Description("Supplier's address");
        // Unlike the fields above, this one is keyed by ReverseChargePossibleCode instead of an
        // _FK column.
        descriptor.Field(x => x.ReverseChargeCode)
            .AsReverseChargeCodeField<IIssuedInvoiceItem>(iii => iii.ReverseChargePossibleCode)
            .Description("Reverse charge code");
        // The stock item needs the item key, the owning invoice key and the document type
        // IssuedInvoice. Stock item links are shared by several document kinds and are told apart
        // by that type.
        descriptor.Field(@_ => @_.StockItem)
            .AsStockItemField<IIssuedInvoiceItem>(iii => iii.StockItem_FK, iii => iii.IssuedInvoice_FK, StockItemDocumentType.IssuedInvoice)
            .Description("Stock item");
        // The deposit item is resolved by its own query through the database context rather than
        // by a key-based helper.
        descriptor.Field(@_ => @_.DepositItem)
                  .Type<DepositItemType>()
                  .ResolveOnS3DbContext((context, s3context) =>
                  {
                      // The parent item's key parts are copied into locals, so the query lambda
                      // captures plain values instead of the item object.
                      IIssuedInvoiceItem source = context.Parent<IIssuedInvoiceItem>();
                      // Year is read through the IYearReferenceModel interface, the same year that
                      // takes part in the item's composite key.
                      int year = ((IYearReferenceModel)source).Year;
                      int sequence = source.Sequence;
                      int issuedInvoice_FK = source.IssuedInvoice_FK;

                      // A deposit row matches only when it belongs to an issued invoice with the
                      // same invoice key and year, and its InvoiceItem_FK equals the item's
                      // Sequence. For example, item Sequence 3 on invoice 120 matches only rows
                      // with Invoice_FK 120 and InvoiceItem_FK 3 in that year. FirstOrDefault
                      // yields null when no row matches, so the field resolves to null.
                      return s3context.DepositItems.FirstOrDefault(di => di.InvoiceType == DepositInvoiceType.IssuedInvoice && di.Invoice_FK == issuedInvoice_FK && di.InvoiceYear_FK == year &&
                                                                         di.InvoiceItem_FK == sequence);
                  })
                  .Description("Deposit item");
    }
}
