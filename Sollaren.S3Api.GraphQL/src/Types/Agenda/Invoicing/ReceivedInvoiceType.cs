/*
 * Exposes received invoices as a HotChocolate GraphQL object type whose schema shape is declared
 * once, in Configure, when the schema is built. Configure first applies the shared base setup,
 * then requires the read policy for the whole type, then maps plain invoice columns to described
 * fields. Related records are reached through shared helper extensions that are handed a selector
 * for the foreign-key column on the parent invoice. The remaining relations are resolved by hand
 * against the S3 data context. Several of these match on the invoice's Id and Year together.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.Types.Main.CodeList;
using DA = Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda;
using ORD = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing;

/// <summary>
/// Declares no members of its own beyond Configure, so every field and resolver of the type comes
/// from the descriptor calls below plus whatever BaseS3ObjectType registers.
/// </summary>
public class ReceivedInvoiceType : BaseS3ObjectType<IReceivedInvoice>
{
    /// <summary>
    /// HotChocolate calls this once per schema build, not per request; only the resolver lambdas
    /// inside run per query.
    /// </summary>
    protected override void Configure(IObjectTypeDescriptor<IReceivedInvoice> descriptor)
    {
        // Base registrations run before anything here, so the fields below are added on top of the
        // shared setup rather than replaced by it.
        base.Configure(descriptor);

        // Authorization is attached at type level, so it guards every field declared below,
        // including the navigable ones, with ReceivedInvoicePolicy.ReadPolicy from the statically
        // imported EntityPolicy.
        descriptor
            .AuthorizeWithAgenda(ReceivedInvoicePolicy.ReadPolicy);

        // General

        descriptor
            .Field(x => x.Id)
            .Description("Document ID");

        descriptor
            .Field(x => x.DocumentNumber)
            .Description("User document number");

        descriptor
            .Field(x => x.Guid)
            .Description("GUID");

        descriptor
            .Field(x => x.Cancel)
            .Description("Variable indicating whether the document is a cancelled or cancelling document or a document without cancellation effect");

        descriptor
            .Field(x => x.NumericalSerieSequence)
            .Description("Number (sequence) in the number series");

        descriptor
            .Field(x => x.PaymentDocumentNumber)
            .Description("User number of the final payment document");

        descriptor
            .Field(x => x.Description)
            .Description("Description of the document");

        descriptor
            .Field(x => x.DateOfIssue)
            .Description("Date of issue");

        descriptor
            .Field(x => x.DateOfAccountingEvent)
            .Description("Date of the accounting event");

        descriptor
            .Field(x => x.DateOfTaxing)
            .Description("Date of taxing");

        descriptor
            .Field(x => x.DateOfMaturity)
            .Description("Date of maturity");

        descriptor
            .Field(x => x.DateOfPayment)
            .Description("Date of payment");

        descriptor
            .Field(x => x.DateOfVatApplication)
            .Description("Date of VAT application");

        descriptor
            .Field(x => x.VariableSymbol)
            .Description("Variable symbol");

        descriptor
            .Field(x => x.SpecificSymbol)
            .Description("Specific symbol");

        descriptor
            .Field(x => x.ReceivedDocumentNumber)
            .Description("Receveid document number");

        descriptor
            .Field(x => x.PairingSymbol)
            .Description("Pairing symbol");

        descriptor
            .Field(x => x.InvoiceType)
            .Description("Invoice type");

        descriptor
            .Field(x => x.IsCreditNote)
            .Description("The variable determines whether the document is a credit note");

        descriptor
            .Field(x => x.DateOfCreditNote)
            .Description("Date of taxing of the credit note");

        descriptor
            .Field(x => x.PaymentMethod)
            .Description("Method of payment");

        descriptor
            .Field(x => x.BarCode)
            .Description("User (bar) code");

        // Per their descriptions, the fields whose names end in Hc hold domestic-currency amounts,
        // and their counterparts without the suffix, such as AmountToPay, hold the same figures in
        // the document's currency.
        descriptor
            .Field(x => x.AmountToPayHc)
            .Description("Total payable in domestic currency");

        descriptor
            .Field(x => x.RemainingAmountToPayHc)
            .Description("Remaining amount to be paid in domestic currency");

        descriptor
            .Field(x => x.IsBilled)
            .Description("Billed to");

        descriptor
            .Field(x => x.PercentageDiscount)
            .Description("Discount per document in %");

        descriptor
            .Field(x => x.TotalWithVatHc)
            .Description("Total price including VAT in domestic currency");

        descriptor
            .Field(x => x.IsPriceCorrection)
            .Description("Price correction");

        descriptor
            .Field(x => x.DocumentType)
            .Description("Document type");

        descriptor
            .Field(x => x.IssuedUser)
            .Description("Name of the user who issued the document");

        // The last change is exposed as two separate fields, a date here and a time in
        // LastChangeTime, not as one combined timestamp.
        descriptor
            .Field(x => x.LastChangeDate)
            .Description("System date of last change");

        descriptor
            .Field(x => x.LastChangeTime)
            .Description("System time of last change");

        descriptor
            .Field(x => x.IsDeleted)
            .Description("Deleted document");

        descriptor
            .Field(x => x.ExchangeRateAmount)
            .Description("Quantity of currency for the course");

        descriptor
            .Field(x => x.ExchangeRate)
            .Description("Currency rate");

        descriptor
            .Field(x => x.AmountToPay)
            .Description("Total to be paid in the currency of the document");

        descriptor
            .Field(x => x.RemainingAmountToPay)
            .Description("Remaining amount to be paid in the currency of the document");

        // VatMode is one of the fields tagged with RestrictForSkLegislation and the only one of
        // them that also gets an explicit GraphQL type, VatModeType.
        descriptor
            .Field(x => x.VatMode)
            .Type<VatModeType>()
            .RestrictForSkLegislation()
            .Description("VAT input mode (SK version only)");

        descriptor
            .Field(x => x.DateOfStockMovement)
            .Description("Date of stock movement");

        descriptor
            .Field(x => x.IsLock)
            .Description("Document is locked with user lock");

        descriptor
            .Field(x => x.AmountOfAdvancesHc)
            .Description("Proforma deduction amount in domestic currency");

        descriptor
            .Field(x => x.AmountOfAdvances)
            .Description("Proforma deduction amount in the currency of the document");

        descriptor
            .Field(x => x.DateOfFirstReminder)
            .Description("Date of first reminder");

        descriptor
            .Field(x => x.DateOfSecondReminder)
            .Description("Date of second reminder");

        descriptor
            .Field(x => x.DateOfLastReminder)
            .Description("Date of last reminder");

        descriptor
            .Field(x => x.Note)
            .Description("Note");

        descriptor
            .Field(x => x.TransactionType)
            .Description("Type of the transaction");

        descriptor
            .Field(x => x.DeliveryTerm)
            .Description("Terms of delivery");

        descriptor
            .Field(x => x.TypeOfTransport)
            .Description("Type of transport");

        // Like VatMode, this field and OriginalDocumentNumber, IsSimplifiedTaxReceipt and
        // VatPurpose carry RestrictForSkLegislation, and their descriptions say SK version only.
        descriptor
            .Field(x => x.WithoutVatIdentificationNumber)
            .RestrictForSkLegislation()
            .Description("Customer without VAT number (SK version only)");

        descriptor
            .Field(x => x.DomecticTransport)
            .Description("Transport - domestic");

        descriptor
            .Field(x => x.ForeignTransport)
            .Description("Transport - foreign");

        descriptor
            .Field(x => x.DateOfIntrastat)
            .Description("Intrastat date");

        descriptor
            .Field(x => x.IdokladDocumentId)
            .Description("Unique identifier of the invoice in iDoklad");

        descriptor
            .Field(x => x.IdokladAgenda)
            .Description("Unique identifier of the iDoklad agenda from which the invoice was downloaded");

        descriptor
            .Field(x => x.OriginalDocumentNumber)
            .RestrictForSkLegislation()
            .Description("Original document number (SK version only)");

        descriptor
            .Field(x => x.IsNotAccounting)
            .Description("This variable determines whether this is an unposted document that is charged by default");

        descriptor
            .Field(x => x.IsSimplifiedTaxReceipt)
            .RestrictForSkLegislation()
            .Description("Simplified tax document (SK version only)");

        descriptor
            .Field(x => x.MaxReminderCount)
            .Description("Maximum number of times the next (last) reminder will be sent");

        descriptor
            .Field(x => x.StateReverseCharge)
            .Description("Reverse charge status");

        // Year is exposed as an ordinary field, but the UserFields, Items and ProformaItems
        // resolvers below also use it together with Id to find the invoice's rows.
        descriptor
            .Field(x => x.Year)
            .Description("Year");

        // The three settle dates are not left to the default property mapping;
        // AsReceivedInvoiceOrderDocumentReferencedField receives a selector over the same-named
        // property of an order document instead.
        descriptor
            .Field(x => x.DateOfSettleBy)
            .AsReceivedInvoiceOrderDocumentReferencedField(od => od.DateOfSettleBy)
            .Description("This variable specifies the date by which the document is to be processed");

        descriptor
            .Field(x => x.DateOfSettled)
            .AsReceivedInvoiceOrderDocumentReferencedField(od => od.DateOfSettled)
            .Description("The date the document was processed");

        descriptor
            .Field(x => x.DateOfSettleFirst)
            .AsReceivedInvoiceOrderDocumentReferencedField(od => od.DateOfSettleFirst)
            .Description("The variable specifies from which date the document can be processed");

        // Entities

        descriptor
            .Field(x => x.PartnerAddress)
            .Type<Parts.PartnerAddressType>()
            .Description("Address of the supplier");

        // Navigable fields

        descriptor
            .Field(x => x.VatRateSummary)
            .Type<ListType<VatRateSummaryType>>()
            .Description("Breakdown of VAT rates in the currency of the document");

        // The domestic-currency breakdown reuses VatRateSummaryType, so both lists have the same
        // element shape and differ only in the currency of the values.
        descriptor
            .Field(x => x.VatRateSummaryHc)
            .Type<ListType<VatRateSummaryType>>()
            .Description("Breakdown of VAT rates in domestic currency");

        descriptor
            .Field(x => x.AccountAssignment)
            .Type<AccountAssignmentType>()
            .Description("Account assignment");

        // From here on, each helper call gets a lambda that reads one _FK column from the parent
        // invoice, and the helper uses that key to reach the related record.
        descriptor
            .Field(x => x.NumericalSerie)
            .AsNumericalSerieField<IReceivedInvoice>(ir => ir.NumericalSerie_FK)
            .Description("Identification of the number series of the document");

        descriptor
            .Field(x => x.PayFrom)
            .AsBankAccountCashBoxField<IReceivedInvoice>(ir => ir.PayFrom_FK)
            .Description("Bank Account / Cashier (Pay from)");

        descriptor
            .Field(x => x.VatClassification)
            .AsVatClassificationField<IReceivedInvoice>(ir => ir.VatClassification_FK)
            .Description("VAT classification");

        descriptor
            .Field(x => x.Centre)
            .AsCentreField<IReceivedInvoice>(ir => ir.Centre_FK)
            .Description("Centre");

        descriptor
            .Field(x => x.JobOrder)
            .AsJobOrderField<IReceivedInvoice>(ir => ir.JobOrder_FK)
            .Description("Job order");

        descriptor
            .Field(x => x.Operation)
            .AsOperationField<IReceivedInvoice>(ir => ir.Operation_FK)
            .Description("Operation");

        descriptor
            .Field(x => x.Currency)
            .AsCurrencyField<IReceivedInvoice>(ir => ir.Currency_FK)
            .Description("Currency of the document");

        // The constant symbol is looked up by hand, comparing the stored key with the symbol's
        // Code; when no symbol matches, FirstOrDefault yields null and the field resolves to null.
        descriptor
            .Field(x => x.ConstantSymbol)
            .Type<ConstantSymbolType>()
            .ResolveOnS3DbContext(
                (context, s) =>
                {
                    // The key is copied into a local before the query, so the lookup expression
                    // captures only a string, not the parent invoice object.
                    string constantSymbol_FK = context.Parent<IReceivedInvoice>().ConstantSymbol_FK;

                    return s
                        .ConstantSymbols
                        .FirstOrDefault(cs => cs.Code == constantSymbol_FK);
                }
            )
            .Description("Constant symbol");

        // Unlike the constant symbol, the VAT purpose key is compared with ShortCut, not Code, so
        // a value stored in VatPurpose_FK has to match that column.
        descriptor
            .Field(x => x.VatPurpose)
            .RestrictForSkLegislation()
            .Type<VatPurposeType>()
            .ResolveOnS3DbContext(
                (context, s) =>
                {
                    string vatPurpose_FK = context.Parent<IReceivedInvoice>().VatPurpose_FK;

                    return s
                        .VatPurposes
                        .FirstOrDefault(vp => vp.ShortCut == vatPurpose_FK);
                }
            )
            .Description("VAT purpose (SK version only)");

        // The dispatch country reuses the generic state helper, keyed by DispatchCountry_FK.
        descriptor
            .Field(x => x.DispatchCountry)
            .AsStateField<IReceivedInvoice>(ir => ir.DispatchCountry_FK)
            .Description("Country of dispatch for Intrastat purposes");

        // Flag links receive the invoice Id as a string plus the ReceivedInvoice document type,
        // where the other relation helpers here take the Id as an int.
        descriptor
            .Field(x => x.FlagLinks)
            .AsFlagLinksField<IReceivedInvoice>(ri => ri.Id.ToString(), RelatedDocumentDocumentType.ReceivedInvoice)
            .Description("");

        // The second lambda ignores its argument and returns the same three document types for
        // every invoice, so the related-document kinds offered do not depend on the invoice's
        // data.
        descriptor
            .Field(x => x.RelatedDocuments)
            .AsRelatedDocuments<IReceivedInvoice>(
                ri => ri.Id,
                _ =>
                [
                    RelatedDocumentDocumentType.IssuedOrder,
                    RelatedDocumentDocumentType.ReceivedInvoice,
                    RelatedDocumentDocumentType.Article
                ])
            .Description("Flag links");

        // User-field rows are matched on both the Id and the Year of the parent; dropping the Year
        // condition would also return rows from other years that carry the same Id.
        descriptor
            .Field(x => x.UserFields)
            .Type<ListType<ReceivedInvoiceUserFieldType>>()
            .ResolveOnS3DbContext(
                (context, s) =>
                {
                    // Id and Year are read into locals first, so the query expression captures two
                    // ints instead of the parent object.
                    IReceivedInvoice receivedInvoice = context.Parent<IReceivedInvoice>();
                    int id = receivedInvoice.Id;
                    int year = receivedInvoice.Year;

                    return s.ReceivedInvoiceUserFields
                        .Where(riuf => riuf.ReceivedInvoice_FK == id
                            && riuf.Year == year);
                }
            )
            .Description("User fields");

        // Attached documents are keyed only by the invoice Id together with the ReceivedInvoice
        // entity type from the DA alias; no Year is passed.
        descriptor
            .Field(x => x.AttachedDocuments)
            .AsAttachedDocumentsField<IReceivedInvoice>(ri => ri.Id,
                _ => DA::CodeList.AttachedDocumentEntityType.ReceivedInvoice)
            .Description("Attached documents");

        // Payments are likewise keyed by the ReceivedInvoice paid-document type and the Id alone,
        // unlike Items and UserFields, which also filter on Year.
        descriptor
            .Field(x => x.Payments)
            .AsPaymentsField<IReceivedInvoice>(DA::PaymentInstruments.PaidDocumentType.ReceivedInvoice, ri => ri.Id)
            .Description("Payments");

        // Items are filtered on the same Id and Year pair as user fields, so every returned item
        // belongs to this invoice in this year.
        descriptor
            .Field(x => x.Items)
            .Type<ListType<ReceivedInvoiceItemType>>()
            .ResolveOnS3DbContext(
                (context, s) =>
                {
                    IReceivedInvoice receivedInvoice = context.Parent<IReceivedInvoice>();
                    int id = receivedInvoice.Id;
                    int year = receivedInvoice.Year;

                    return s.ReceivedInvoiceItems
                        .Where(rii => rii.Year == year
                            && rii.ReceivedInvoice_FK == id);
                }
            )
            .Description("Items");

        // Proforma items take two steps: find the invoice's order document, then select the
        // proforma rows keyed to that document's own Id.
        descriptor
            .Field(x => x.ProformaItems)
            .Type<ListType<ProformaItemType>>()
            .ResolveOnS3DbContext(
                (context, s) =>
                {
                    IReceivedInvoice receivedInvoice = context.Parent<IReceivedInvoice>();
                    int id = receivedInvoice.Id;
                    int year = receivedInvoice.Year;

                    // Proforma deductions are not keyed to the invoice directly; they hang off the
                    // order document of type ReceivedInvoiceType that shares the invoice's Id
                    // and Year, so that document is located first.
                    ORD::IOrderDocument? documentOrder = s.OrderDocuments
                        .FirstOrDefault(od => od.Year == year
                            && od.DocumentId == id
                            && od.Type == DA::Order.OrderDocumentType.ReceivedInvoiceType);

                    // When no matching order document exists, no proforma query is built and the
                    // field falls through to the null return below.
                    if (documentOrder is not null)
                    {
                        // The order document's Year always equals the invoice's Year, because the
                        // lookup above filtered on it. Its Id is a separate key, for example
                        // invoice Id 15 whose order document has Id 88, so the proforma rows are
                        // selected with Document_FK 88, not 15.
                        int documentOrderId = documentOrder.Id;
                        int documentOrderYear = documentOrder.Year;

                        // Only rows whose MasterNumber is 0 are returned, so proforma rows with
                        // any other MasterNumber value are left out even when their Document_FK
                        // and Year match.
                        return s.ProformaItems
                            .Where(pi => pi.Year == documentOrderYear
                                && pi.Document_FK == documentOrderId
                                && pi.MasterNumber == 0);
                    }

                    // Returns null rather than an empty sequence, so clients see a null
                    // ProformaItems list, not an empty one, for an invoice without an order
                    // document.
                    return null;
                }
            )
            .Description("Proforma items");
    }
}
