/*
 * Exposes received-invoice items as a HotChocolate GraphQL object type, readable only under the
 * received-invoice read policy checked against an agenda. Plain columns are mapped one by one with
 * schema descriptions. Linked entities such as VAT classification, centre, job order, operation,
 * country of origin, reverse charge code and stock item are wired through extension helpers, each
 * given a lambda that picks the item's key column for that link. The deposit item is fetched
 * separately from the database context by matching the item's invoice key, year and sequence.
 */
using HotChocolate.Authorization;
using HotChocolate.Data;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing;

/// <summary>
/// Schema type for IReceivedInvoiceItem; it builds on BaseS3ObjectType, whose configuration this
/// class extends rather than replaces.
/// </summary>
internal class ReceivedInvoiceItemType : BaseS3ObjectType<IReceivedInvoiceItem>
{
    /// <summary>
    /// HotChocolate calls this while building the schema. The base configuration runs first, then
    /// the authorization rule, then each field's mapping.
    /// </summary>
    protected override void Configure(IObjectTypeDescriptor<IReceivedInvoiceItem> descriptor)
    {
        base.Configure(descriptor);

        // Set on the type descriptor, so the read policy applies to every field declared below,
        // including the resolved links and the deposit item.
        descriptor.AuthorizeWithAgenda(ReceivedInvoicePolicy.ReadPolicy);

        descriptor
            .Field(x => x.Type)
            .Description("Item type (determines whether it is a stock item or not)");

        descriptor
            .Field(x => x.Description)
            .Description("Description");

        descriptor
            .Field(x => x.Note)
            .Description("Note");

        descriptor
            .Field(x => x.Catalogue)
            .Description("Catalogue");

        descriptor
            .Field(x => x.AmountUnit)
            .Description("Unit of measure");

        descriptor
            .Field(x => x.Amount)
            .Description("Number of units of measure");

        descriptor
            .Field(x => x.VatRate)
            .Description("VAT rate");

        // This is one of two unit prices: this one is in domestic currency, and UnitPrice further
        // down is in the document's currency.
        descriptor
            .Field(x => x.UnitPriceHc)
            .Description("Unit price in domestic currency");

        descriptor
            .Field(x => x.PriceType)
            .Description("Price type");

        descriptor
            .Field(x => x.DiscountPercentage)
            .Description("Discount in %");

        descriptor
            .Field(x => x.Sequence)
            .Description("Sequence of item");

        descriptor
            .Field(x => x.WarrantyType)
            .Description("Type of warranty period");

        descriptor
            .Field(x => x.Warranty)
            .Description("Length of warranty period");

        descriptor
            .Field(x => x.UnitPrice)
            .Description("Unit price in document currency");

        descriptor
            .Field(x => x.IsCosts)
            .Description("Incidental costs dissolved into the cost of the item");

        descriptor
            .Field(x => x.IsDeposit)
            .Description("The variable determines whether or not this is a billing item for the proforma deduction");

        descriptor
            .Field(x => x.IsTaxed)
            .Description("The variable determines information on whether or not the proforma deduction was previously taxed with respect to VAT");

        descriptor
            .Field(x => x.IsNotDepositRateDifference)
            .Description("Information on whether there is an exchange rate difference to the proforma deduction");

        descriptor
            .Field(x => x.DocIdDepositRateDifference)
            .Description("ID of the internal document generating the exchange difference for the proforma deduction");

        descriptor
            .Field(x => x.IsInverse)
            .Description("Flag for posting the proforma deduction");

        descriptor
            .Field(x => x.TransactionType)
            .Description("Type of the transaction");

        descriptor
            .Field(x => x.Weight)
            .Description("Weight");

        descriptor
            .Field(x => x.IsUserPrice)
            .Description("Price entered by the user");

        descriptor
            .Field(x => x.DateOfDepositTax)
            .Description("Date of proforma VAT");

        descriptor
            .Field(x => x.BarCode)
            .Description("Barcode");

        descriptor
            .Field(x => x.ShortCut)
            .Description("Shortcut");

        descriptor
            .Field(x => x.Plu)
            .Description("PLU");

        descriptor
            .Field(x => x.SerialNumber)
            .Description("Serial number");

        descriptor
            .Field(x => x.DateOfExpiration)
            .Description("Date of expiration");

        descriptor
            .Field(x => x.VatSpecialRegime)
            .Description("Special VAT regime");

        descriptor
            .Field(x => x.VatRateSpecialRegime)
            .Description("VAT rate for the special regime");

        descriptor
            .Field(x => x.Year)
            .Description("Year");

        // The explicit AccountAssignmentType sets which schema object type describes this value,
        // instead of leaving the type to inference.
        descriptor
            .Field(x => x.AccountAssignment)
            .Type<AccountAssignmentType>()
            .Description("Account assignment");

        // This helper and the five after it take the navigation field plus a lambda that reads the
        // matching key column on the item, so each link is tied to that key.
        descriptor
            .Field(x => x.VatClassification)
            .AsVatClassificationField<IReceivedInvoiceItem>(iri => iri.VatClassification_FK)
            .Description("VAT classification");

        descriptor
            .Field(x => x.Centre)
            .AsCentreField<IReceivedInvoiceItem>(iri => iri.Centre_FK)
            .Description("Centre");

        descriptor
            .Field(x => x.JobOrder)
            .AsJobOrderField<IReceivedInvoiceItem>(iri => iri.JobOrder_FK)
            .Description("Job order");

        descriptor
            .Field(x => x.Operation)
            .AsOperationField<IReceivedInvoiceItem>(iri => iri.Operation_FK)
            .Description("Operation");

        descriptor
            .Field(x => x.CountryOfOrigin)
            .AsStateField<IReceivedInvoiceItem>(iri => iri.CountryOfOrigin_FK)
            .Description("Country of origin code");

        // Unlike the other links, the key here is ReverseChargePossibleCode, not a column ending
        // in _FK.
        descriptor
            .Field(x => x.ReverseChargeCode)
            .AsReverseChargeCodeField<IReceivedInvoiceItem>(iri => iri.ReverseChargePossibleCode)
            .Description("Reverse charge code");

        // The stock link is identified by three values: the item's stock item key, the parent
        // received invoice key, and the ReceivedInvoice document kind.
        descriptor
            .Field(x => x.StockItem)
            .AsStockItemField<IReceivedInvoiceItem>(iri => iri.StockItem_FK, iri => iri.ReceivedInvoice_FK, StockItemDocumentType.ReceivedInvoice)
            .Description("Stock item");

        // This field gets its own resolver that queries the database context directly, and
        // DepositItemType sets its schema type.
        descriptor
           .Field(x => x.DepositItem)
           .Type<DepositItemType>()
           .ResolveOnS3DbContext((context, s3context) =>
           {
               // The parent is the received-invoice item currently being resolved, and it supplies
               // the values for the match below.
               IReceivedInvoiceItem entity = context.Parent<IReceivedInvoiceItem>();

               // These values are copied into local integers, so the filter expression captures
               // plain numbers rather than the entity itself. For example, an item with Sequence 3
               // on received invoice key 120 matches only deposit rows where InvoiceItem_FK is 3
               // and Invoice_FK is 120, with the same year and the ReceivedInvoice kind.
               int year = entity.Year;
               int sequence = entity.Sequence;
               // ReceivedInvoice_FK is the key of the invoice that owns this item. The deposit row
               // refers to that invoice by this key, not by the item's own identity.
               int receivedInvoice_FK = entity.ReceivedInvoice_FK;

               // The deposit row is matched on four parts: document kind, invoice key, invoice
               // year and item sequence. Returns null when
               // this item has no deposit row. If several rows match, which one is returned is not
               // fixed, since the query has no ordering.
               return s3context.DepositItems.FirstOrDefault(di => di.InvoiceType == Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing.DepositInvoiceType.ReceivedInvoice &&
                                                                  di.Invoice_FK == receivedInvoice_FK &&
                                                                  di.InvoiceYear_FK == year &&
                                                                  di.InvoiceItem_FK == sequence);
           })
           .Description("Deposit item");
    }
}
