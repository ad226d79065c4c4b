/*
 * Builds the GraphQL object type for in-store stock documents, guarded by the agenda's
 * stock-documents read policy. Plain columns become described fields. Foreign-key navigations
 * become nested objects through extension helpers that are given the key column to follow. Stock
 * items and user fields are fetched with filtered queries on the S3 database context, using the
 * parent document's id and year. Related documents turn the in-store document kind into a
 * related-document code, while flag links and attachments always use a fixed InStoreDocument code.
 */
using HotChocolate.Data.Sorting;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Document;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using InStoreDocumentKind = Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document.InStoreDocumentType;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Document;

/// <summary>
/// Schema type over the IInStoreDocument wrapper. Field names come from the interface's property
/// selectors, so renaming a property renames the GraphQL field.
/// </summary>
public class InStoreDocumentType : BaseS3ObjectType<IInStoreDocument>
{
    /// <summary>
    /// Runs the base configuration first, then authorization, then every field. Later calls on the
    /// same descriptor add to what the base set up.
    /// </summary>
    protected override void Configure(IObjectTypeDescriptor<IInStoreDocument> descriptor)
    {
        base.Configure(descriptor);

        // Attached to the type descriptor rather than to one field, so this read policy guards the
        // document type as a whole.
        descriptor.AuthorizeWithAgenda(StockDocumentsPolicy.ReadPolicy);

        descriptor.Field(x => x.Id).Description("Document ID");
        descriptor.Field(x => x.DocumentNumber).Description("User document number");
        descriptor.Field(x => x.OrderNumber).Description("Source document number");
        descriptor.Field(x => x.PhoneNumber).Description("Phone number on the document without link to the address of the final recipient");
        descriptor.Field(x => x.Email).Description("E-mail address (To whom) on the document without a link to the partner address");
        descriptor.Field(x => x.DateOfIssue).Description("Date of issue");
        descriptor.Field(x => x.PercentageDiscount).Description("Discount per document in %");
        descriptor.Field(x => x.NumericalSerieSequence).Description("Number (sequence) in the number series");
        descriptor.Field(x => x.Note).Description("In the case of a delivery note issued, this is Transportation/Pick-up. In the case of other warehouse documents, it is Note");
        descriptor.Field(x => x.IssuedUser).Description("Name of the user who issued the document");
        descriptor.Field(x => x.InvoiceDocumentNumber).Description("User number of the source document (invoice) on which the header (record) of the in-store document was created");
        descriptor.Field(x => x.TextBeforePrices).Description("Text before items");
        descriptor.Field(x => x.TextBehindPrices).Description("Text after items");
        descriptor.Field(x => x.DocumentTitle).Description("Document title");
        descriptor.Field(x => x.VatRoundingSystem).Description("VAT rounding - system");
        descriptor.Field(x => x.VatRoundingMode).Description("VAT rounding - mode");
        descriptor.Field(x => x.TotalRoundingSystem).Description("Total price rounding - system");
        descriptor.Field(x => x.TotalRoundingMode).Description("Total price rounding - mode");
        descriptor.Field(x => x.DocumentType).Description("Document type");
        descriptor.Field(x => x.TotalPurchasePrice).Description("The total cost of the document, which is equal to the sum of the cost of all stock movements");
        descriptor.Field(x => x.TotalPurchasePriceProduction).Description("The value of the variable is equal to the sum of the purchase prices of the products");
        descriptor.Field(x => x.Description).Description("Description of the document");
        descriptor.Field(x => x.FiscalType).Description("The way in which the document was posted via the fiscal module");
        descriptor.Field(x => x.IsFiscal).Description("The document was posted via the fiscal module");
        descriptor.Field(x => x.FiscalDocumentId).Description("ID of the fiscal document used to post the document");
        // The two values listed here are the only ones the description documents; nothing in this
        // type checks or converts the stored value.
        descriptor.Field(x => x.FiscalDeadline).Description("Values:\r\n0 .. the document was not included in the daily closing\r\n-1 .. the document was included in the daily closing");
        descriptor.Field(x => x.FiscalTotalWithVat).Description("Total price including VAT on the fiscal document");
        descriptor.Field(x => x.DateOfStockMovement).Description("Date of stock movement");
        descriptor.Field(x => x.IsLock).Description("Document is locked with user lock");
        descriptor.Field(x => x.CashVoucherNumber).Description("The user number of the cash voucher document that was used to post the sale slip");
        descriptor.Field(x => x.ReceivedDocumentNumber).Description("Received document number");
        descriptor.Field(x => x.PairingSymbol).Description("Pairing symbol");
        descriptor.Field(x => x.BarCode).Description("User (bar) code");
        descriptor.Field(x => x.LastChangeDate).Description("System date of last change to the document");
        descriptor.Field(x => x.LastChangeTime).Description("System time of the last change to the document");
        descriptor.Field(x => x.TransactionType).Description("Type of the transaction");
        descriptor.Field(x => x.DeliveryTerm).Description("Terms of delivery");
        descriptor.Field(x => x.TypeOfTransport).Description("Type of transport");
        descriptor.Field(x => x.WithoutVatIdentificationNumber).Description("Customer without VAT number (SK version only)");
        descriptor.Field(x => x.DifferentVatIdentificationNumber).Description("Other customer's VAT number");
        descriptor.Field(x => x.DomesticTransport).Description("Transport - domestic");
        descriptor.Field(x => x.ForeignTransport).Description("Transport - foreign");
        descriptor.Field(x => x.DateOfIntrastat).Description("Date for intrastat");

        // Only this field is registered through RestrictForSkLegislation. Other fields whose
        // descriptions say SK version only, such as those for the VAT number and fiscal sending,
        // are registered plainly.
        descriptor
            .Field(x => x.Insured)
            .RestrictForSkLegislation()
            .Description("Insurance for - amount (SK version only)");
        descriptor.Field(x => x.IsNotAccounting).Description("Variable specifies whether this is an unposted document that is charged by default");
        descriptor.Field(x => x.ExchangeRateAmount).Description("Amount of currency for the exchange rate");
        descriptor.Field(x => x.ExchangeRate).Description("Currency exchange rate");
        descriptor.Field(x => x.VariableSymbol).Description("Variable symbol");
        descriptor.Field(x => x.IdokladAgenda).Description("Unique identifier of the iDoklad agenda from which the invoice was downloaded");
        descriptor.Field(x => x.IdokladDocumentId).Description("Unique identifier of the invoice in iDoklad");
        descriptor.Field(x => x.Guid).Description("GUID");
        descriptor.Field(x => x.IsSentToFiscal).Description("Flag of sending the document to the fiscal module (SK version only)");
        descriptor.Field(x => x.Year).Description("Year");
        descriptor.Field(x => x.TotalWithVatHc).Description("Total price including VAT in domestic currency");
        descriptor.Field(x => x.CashVoucherId).Description("ID of the cash voucher used to post the sale");
        // Registered without a description, unlike its neighbours, so the schema shows no text for
        // it.
        descriptor.Field(x => x.TotalWithVat);

        // The explicit Type<> call makes the field use the project's address object type instead
        // of the type inferred from the property. The same applies to the VAT summary lists below.
        descriptor.Field(x => x.PartnerAddress).Type<PartnerAddressType>()
            .Description("Partner address including billing address");
        descriptor.Field(x => x.DeliveryAddress).Type<DeliveryAddressType>()
            .Description("Address of the final recipient");
        // Both VAT breakdowns share one element type. Only the source property differs: document
        // currency here, domestic currency in the next field.
        descriptor
            .Field(x => x.VatRateSummary)
            .Type<ListType<VatRateSummaryType>>()
            .Description("Breakdown of VAT rates in the currency of the document");
        descriptor
            .Field(x => x.VatRateSummaryHc)
            .Type<ListType<VatRateSummaryType>>()
            .Description("Breakdown of VAT rates in domestic currency");
        // Each As...Field helper takes the navigation property as the schema field and a selector
        // for the foreign-key column that identifies the referenced record.
        descriptor
            .Field(isd => isd.NumericalSerie)
            .AsNumericalSerieField<IInStoreDocument>(isd => isd.NumericalSerie_FK)
            .Description("Identification of the number series of the document");
        descriptor
            .Field(isd => isd.TransferWarehouse)
            .AsWarehouseField<IInStoreDocument>(isd => isd.TransferWarehouse_FK)
            .Description("Target warehouse of the transfer note");
        descriptor
            .Field(isd => isd.Centre)
            .AsCentreField<IInStoreDocument>(isd => isd.Centre_FK)
            .Description("Centre");
        descriptor
            .Field(isd => isd.JobOrder)
            .AsJobOrderField<IInStoreDocument>(isd => isd.JobOrder_FK)
            .Description("Job order");
        descriptor
            .Field(isd => isd.Operation)
            .AsOperationField<IInStoreDocument>(isd => isd.Operation_FK)
            .Description("Operation");
        // The OSS country and the Intrastat dispatch/destination country further down both go
        // through AsStateField, each with its own key column.
        descriptor
            .Field(isd => isd.OssCountry)
            .AsStateField<IInStoreDocument>(isd => isd.OssCountry_FK)
            .Description("OSS country code");
        descriptor
            .Field(isd => isd.Currency)
            .AsCurrencyField<IInStoreDocument>(isd => isd.Currency_FK)
            .Description("Currency of the document");
        descriptor
            .Field(isd => isd.Shipping)
            .AsShippingField<IInStoreDocument>(isd => isd.Shipping_FK)
            .Description("Shipping");
        // The shipping type follows its own ShippingType_FK, while the four SK shipping detail
        // fields that follow all follow Shipping_FK.
        descriptor
            .Field(isd => isd.ShippingType)
            .AsShippingTypeField<IInStoreDocument>(isd => isd.ShippingType_FK)
            .Description("Shipping type");
        // Payroll, payment, class and list-of-services fields each pass the same Shipping_FK to a
        // different helper, so all four describe the one shipping record chosen on the document.
        descriptor
            .Field(isd => isd.ShippingPayroll)
            .AsShippingPayrollField<IInStoreDocument>(isd => isd.Shipping_FK)
            .Description("Shipping payroll (SK version only)");
        descriptor
            .Field(isd => isd.ShippingPayment)
            .AsShippingPaymentField<IInStoreDocument>(isd => isd.Shipping_FK)
            .Description("Shipping payment (SK version only)");
        descriptor
            .Field(isd => isd.ShippingClass)
            .AsShippingClassField<IInStoreDocument>(isd => isd.Shipping_FK)
            .Description("Shipping class (SK version only)");
        descriptor
            .Field(isd => isd.ShippingListServices)
            .AsShippingListServicesField<IInStoreDocument>(isd => isd.Shipping_FK)
            .Description("List of shipping services (SK version only)");
        descriptor
            .Field(isd => isd.DestinationDispatchCountry)
            .AsStateField<IInStoreDocument>(isd => isd.DestinationDispatchCountry_FK)
            .Description("Country of dispatch or country of destination for Intrastat purposes");
        // Resolved by querying the S3 database context, not read from the wrapper, so these items
        // come from the stock item table at query time.
        descriptor
            .Field(isd => isd.StockItems)
            .Type<ListType<StockItemType>>()
            .ResolveOnS3DbContext((context, s3Context) =>
            {
                // The parent is the in-store document already resolved for this object. Its id,
                // year and source kind drive the filter below.
                var parentDocument = context.Parent<IInStoreDocument>();
                var documentId = parentDocument.Id;
                var documentYear = parentDocument.Year;
                var documentType = parentDocument.DocumentSource;
                // By default the stock items hang off the in-store document's own id.
                var targetDocumentId = documentId;
                // For documents sourced from an issued or received invoice, the items are stored
                // under the invoice. For example, Id 15 with InvoiceId 40 and source IssuedInvoice
                // filters on DocumentId 40 with DocumentType IssuedInvoice. Any other source keeps
                // id 15.
                if (documentType == StockItemDocumentType.IssuedInvoice || documentType == StockItemDocumentType.ReceivedInvoice)
                {
                    targetDocumentId = parentDocument.InvoiceId;
                }
                // Three more conditions apply. The stored item type must equal the document
                // source. ParentId must be 0, which keeps only items with no parent item. The year
                // must match, so an item carrying the same document id under another year is
                // excluded. The query is returned unevaluated to the resolver helper.
                return s3Context
                    .StockItems
                    .Where(si => si.DocumentId == targetDocumentId
                        && si.DocumentType == documentType
                        && si.ParentId == 0
                        && si.Year == documentYear);
            })
            .Description("Stock items");
        // Payment means are looked up by the in-store document's own Id, with no year or kind
        // passed.
        descriptor.Field(isd => isd.PaymentMeans)
            .AsPaymentMeansField<IInStoreDocument>(isd => isd.Id)
            .Description("Payment means");
        // The second lambda yields a one-element array of nullable codes. Each of the seven
        // in-store kinds listed maps to its matching related-document code. Any other kind falls
        // to the default arm and yields an array holding a single null.
        descriptor.Field(x => x.RelatedDocuments)
            .AsRelatedDocuments<IInStoreDocument>(isd => isd.Id, isd => new RelatedDocumentDocumentType?[]
            {
                isd.Type switch
                {
                    InStoreDocumentKind.ReceivedDeliveryNote => RelatedDocumentDocumentType.ReceivedDeliveryNote,
                    InStoreDocumentKind.IssuedDeliveryNote => RelatedDocumentDocumentType.IssuedDeliveryNote,
                    InStoreDocumentKind.TransferNote => RelatedDocumentDocumentType.TransferNote,
                    InStoreDocumentKind.ProductionNote => RelatedDocumentDocumentType.ProductionNote,
                    InStoreDocumentKind.IssuedSlip => RelatedDocumentDocumentType.IssuedSlip,
                    InStoreDocumentKind.ReceivedSlip => RelatedDocumentDocumentType.ReceivedSlip,
                    InStoreDocumentKind.SaleSlip => RelatedDocumentDocumentType.SaleSlip,
                    _ => null
                }
            })
            .Description("Related documents");
        // Flag links take the document id as a string, always under the InStoreDocument code, whatever the
        // document kind.
        descriptor.Field(x => x.FlagLinks)
            .AsFlagLinksField<IInStoreDocument>(isd => isd.Id.ToString(), RelatedDocumentDocumentType.InStoreDocument)
            .Description("FlagLinks");
        // User fields are read from their own table through the context, matched on the document
        // foreign key and the year.
        descriptor
            .Field(isd => isd.UserFields)
            .Type<ListType<InStoreDocumentUserFieldType>>()
            .ResolveOnS3DbContext((context, s3Context) =>
            {
                // Only the id and year of the parent are used; the document kind plays no part in
                // this filter, unlike the stock items above.
                var parentDocument = context.Parent<IInStoreDocument>();
                var documentId = parentDocument.Id;
                var year = parentDocument.Year;

                // Both conditions must hold, so a user field stored with the same document key but
                // a different year is not returned.
                return s3Context
                    .InStoreDocumentUserFields.Where(isduf => isduf.InStoreDocument_FK == documentId && isduf.Year == year);
            })
            .Description("UserFields");
        // The attached-document entity type is always InStoreDocument. The lambda ignores its argument, so
        // every in-store document kind shares one attachment space keyed by Id.
        descriptor
            .Field(ii => ii.AttachedDocuments)
            .AsAttachedDocumentsField<IInStoreDocument>(ii => ii.Id, a => AttachedDocumentEntityType.InStoreDocument)
            .Description("Attached documents");
    }
}
