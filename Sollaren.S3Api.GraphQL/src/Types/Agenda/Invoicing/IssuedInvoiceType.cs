/*
 * Exposes issued invoice records as a GraphQL object type. Configure first runs the base type's
 * setup, then applies the agenda read policy, then maps each IIssuedInvoice property to a
 * described schema field. Scalar fields are read straight from the parent invoice. Reference
 * fields pass a foreign key to an extension helper that produces the linked object. Collections
 * such as user fields, items and proforma items are queried from the S3 database context, filtered
 * by the invoice's Id and Year.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.Types.Main.CodeList;
using ModelWrapperStates = Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing;

/// <summary>
/// Schema type for IIssuedInvoice. Fields not marked with RestrictForSkLegislation are declared the
/// same way whatever the legislation.
/// </summary>
public class IssuedInvoiceType :
	BaseS3ObjectType<IIssuedInvoice>
{
	/// <summary>
	/// Field order here sets the order of declaration only; each field is configured independently
	/// except for the shared base setup and type-level authorization.
	/// </summary>
	protected override void Configure(IObjectTypeDescriptor<IIssuedInvoice> descriptor)
	{
		// Runs before any field is declared, so the fields added below are applied after whatever
		// the base type sets up.
		base.Configure(descriptor);
		
		// Applied at the type level with the issued-invoice read policy, so it covers every field
		// declared below rather than individual ones.
		descriptor.AuthorizeWithAgenda(EntityPolicy.IssuedInvoicePolicy.ReadPolicy);

		descriptor.Field(x => x.Id)
			.Description("Document ID");

		descriptor.Field(x => x.DocumentNumber)
			.Description("User document number");
		
		descriptor.Field(x => x.RegistrationNumber)
			.Description("Registration number for the VAT control declaration");
		
		descriptor.Field(x => x.Guid)
			.Description("GUID");
		
		descriptor.Field(x => x.Cancel)
			.Description("Variable indicating whether the document is a cancelled or cancelling document or a document without cancellation effect");

		// The null-forgiving operator on NumericalSerie_FK only silences nullability warnings; it
		// adds no runtime check on the key handed to the helper.
		descriptor.Field(x => x.NumericalSerie)
			.AsNumericalSerieField<IIssuedInvoice>(ii => ii.NumericalSerie_FK!)
			.Description("Identification of the number series of the document");
		
		descriptor.Field(x => x.NumericalSerieSequence)
			.Description("Number (sequence) in the number series");
		
		descriptor.Field(x => x.PaymentDocumentNumber)
			.Description("User number of the final payment document (cash, bank or internal document)");
		
		// PayOn_FK is passed without the null-forgiving operator, unlike the numerical series key
		// above.
		descriptor.Field(x => x.PayOn)
			.AsBankAccountCashBoxField<IIssuedInvoice>(ii => ii.PayOn_FK)
			.Description("Bank account / cashier (Pay on)");
		
		descriptor.Field(x => x.Description)
			.Description("Description of the document");
		
		descriptor.Field(x => x.PhoneNumber)
			.Description("Phone number on the document without link to the address of the final recipient");
		
		descriptor.Field(x => x.Email)
			.Description("E-mail address (To whom) on the document without a link to the address of the customer");
		
		descriptor.Field(x => x.DateOfIssue)
			.Description("Date of issue");
		
		descriptor.Field(x => x.DateOfAccountingEvent)
			.Description("Date of the accounting event");
		
		descriptor.Field(x => x.DateOfTaxing)
			.Description("Date of taxing");
		
		descriptor.Field(x => x.DateOfMaturity)
			.Description("Date of maturity");
		
		descriptor.Field(x => x.DateOfPayment)
			.Description("Date of payment");
		
		descriptor.Field(x => x.DateOfVatApplication)
			.Description("Date of VAT application");
		
		descriptor.Field(x => x.IsSimplifiedTaxReceipt)
			.Description("Simplified tax document");
		
		descriptor.Field(x => x.VariableSymbol)
			.Description("Variable symbol");
		
		descriptor.Field(x => x.SpecificSymbol)
			.Description("Specific symbol");
		
		descriptor.Field(x => x.PairingSymbol)
			.Description("Pairing symbol");
		
		// The VAT classification, centre, job order and operation fields below all follow this
		// pattern: the helper receives the matching _FK value from the parent invoice.
		descriptor.Field(x => x.VatClassification)
			.AsVatClassificationField<IIssuedInvoice>(ii => ii.VatClassification_FK)
			.Description("VAT classification");

		descriptor.Field(x => x.OrderNumber)
			.Description("The number of the source document. To be filled in when adding items from the source document");
		
		descriptor.Field(x => x.InvoiceType)
			.Description("Invoice type");
		
		descriptor.Field(x => x.IsCreditNote)
			.Description("The variable determines whether the document is a credit note");
		
		descriptor.Field(x => x.DateOfCreditNote)
			.Description("Date of taxing of the credit note");
		
		descriptor.Field(x => x.Centre)
			.AsCentreField<IIssuedInvoice>(ii => ii.Centre_FK)
			.Description("Centre");
		
		descriptor.Field(x => x.JobOrder)
			.AsJobOrderField<IIssuedInvoice>(ii => ii.JobOrder_FK)
			.Description("Job order");
		
		descriptor.Field(x => x.Operation)
			.AsOperationField<IIssuedInvoice>(ii => ii.Operation_FK)
			.Description("Operation");
		
		descriptor.Field(x => x.ShippingMethod)
			.Description("Method of shipping");
		
		descriptor.Field(x => x.PaymentMethod)
			.Description("Method of payment");
		
		descriptor.Field(x => x.BarCode)
			.Description("User (barcode) code");
		
		descriptor.Field(x => x.AmountToPayHc)
			.Description("Total payable in domestic currency");
		
		descriptor.Field(x => x.RemainingAmountToPayHc)
			.Description("Remaining amount to be paid in domestic currency");
		
		descriptor.Field(x => x.IsBilled)
			.Description("Billed to");
		
		descriptor.Field(x => x.PercentageDiscount)
			.Description("Discount per document in %");
		
		descriptor.Field(x => x.TotalWithVatHc)
			.Description("Total price including VAT in domestic currency");
		
		descriptor.Field(x => x.IsPriceCorrection)
			.Description("Price correction");
		
		descriptor.Field(x => x.DocumentType)
			.Description("Document type");
		
		// Uses the same state helper as DestinationCountry further down, keyed here on
		// OssCountry_FK.
		descriptor.Field(x => x.OssCountry)
			.AsStateField<IIssuedInvoice>(_ => _.OssCountry_FK!)
			.Description("OSS country code. The OSS country together with the relevant date of the document determines the VAT rates used on the document.");
		
		descriptor.Field(x => x.Currency)
			.AsCurrencyField<IIssuedInvoice>(_ => _.Currency_FK!)
			.Description("Currency of the document");
		
		descriptor.Field(x => x.Shipping)
			.AsShippingField<IIssuedInvoice>(_ => _.Shipping_FK!)
			.Description("Shipping");
		
		descriptor.Field(x => x.ShippingType)
			.AsShippingTypeField<IIssuedInvoice>(_ => _.ShippingType_FK!)
			.Description("Shipping type");
		
		descriptor.Field(x => x.IssuedUser)
			.Description("Name of the user who issued the document");
		
		descriptor.Field(x => x.LastChangeDate)
			.Description("System date of last change");
		
		descriptor.Field(x => x.LastChangeTime)
			.Description("System time of last change");
		
		descriptor.Field(x => x.InvoiceTextBeforePrices)
			.Description("Invoice - text before prices");
		
		descriptor.Field(x => x.InvoiceTextBehindPrices)
			.Description("Invoice - text after prices");
		
		descriptor.Field(x => x.DeliveryNoteTextBeforePrices)
			.Description("Delivery note - text before prices");
		
		descriptor.Field(x => x.DeliveryNoteTextBehindPrices)
			.Description("Delivery note - text after prices");
		
		descriptor.Field(x => x.IsTextBeforePricesFromInvoice)
			.Description("Delivery note - text before prices - take text from invoice");
		
		descriptor.Field(x => x.IsTextBehindPricesFromInvoice)
			.Description("Delivery note - text after prices - take text from invoice");
		
		descriptor.Field(x => x.DateOfFirstReminder)
			.Description("Date of first reminder");
		
		descriptor.Field(x => x.DateOfSecondReminder)
			.Description("Date of second reminder");
		
		descriptor.Field(x => x.DateOfLastReminder)
			.Description("Date of last reminder");
		
		descriptor.Field(x => x.IsDeleted)
			.Description("Deleted document");
		
		descriptor.Field(x => x.ExchangeRateAmount)
			.Description("Amount of currency for the exchange rate");
		
		descriptor.Field(x => x.ExchangeRate)
			.Description("Currency exchange rate");
		
		descriptor.Field(x => x.AmountToPay)
			.Description("Total to be paid in the currency of the document");
		
		descriptor.Field(x => x.RemainingAmountToPay)
			.Description("Remaining amount to be paid in the currency of the document");
		
		descriptor.Field(x => x.DateOfStockMovement)
			.Description("Date of stock movement");
		
		// This field and the three SK shipping fields after it all take Shipping_FK, the same key
		// as the Shipping field, and differ only in which helper resolves it.
		descriptor.Field(x => x.ShippingPayroll)
			.AsShippingPayrollField<IIssuedInvoice>(_ => _.Shipping_FK!)
			.Description("Shipping payroll (SK version only)");
		
		descriptor.Field(x => x.ShippingPayment)
			.AsShippingPaymentField<IIssuedInvoice>(_ => _.Shipping_FK!)
			.Description("Shipping payment (SK version only)");
		
		descriptor.Field(x => x.ShippingClass)
			.AsShippingClassField<IIssuedInvoice>(_ => _.Shipping_FK!)
			.Description("Shipping class (SK version only)");
		
		descriptor.Field(x => x.ShippingListServices)
			.AsShippingListServicesField<IIssuedInvoice>(_ => _.Shipping_FK!)
			.Description("List of shipping services (SK version only)");
		
		descriptor.Field(x => x.AmountOfAdvancesHc)
			.Description("Proforma deduction amount in domestic currency");
		
		descriptor.Field(x => x.AmountOfAdvances)
			.Description("Proforma deduction amount in the currency of the document");
		
		descriptor.Field(x => x.IsLock)
			.Description("Document is locked with user lock");
		
		descriptor.Field(x => x.TransactionType)
			.Description("Type of transaction");
		
		descriptor.Field(x => x.DeliveryTerm)
			.Description("Delivery terms");
		
		descriptor.Field(x => x.TypeOfTransport)
			.Description("Type of transport");
		
		// Resolves the invoice's user fields with a query over the S3 context instead of reading a
		// property value.
		descriptor.Field(x => x.UserFields)
			.Type<ListType<IssuedInvoiceUserFieldType>>()
			.ResolveOnS3DbContext((context, s3context) =>
			{
				// The parent is the invoice object already resolved for this type; its key values
				// drive the filter.
				var invoice = context.Parent<IIssuedInvoice>();
				// Id and Year are copied to locals so the predicate below captures plain values
				// rather than the parent object.
				var id = invoice.Id;
				var year = invoice.Year;
				
				// Rows must match both the invoice key and Year. A row with the same
				// IssuedInvoice_FK but another Year is excluded. LINQ Where is deferred, so the
				// query is returned unexecuted.
				return s3context.IssuedInvoiceUserFields
					.Where(iiuf => iiuf.IssuedInvoice_FK == id && iiuf.Year == year);
			})
			.Description("UserFields");
		
		// This field and the Insured, OriginalDocumentNumber and VatMode fields are the only ones
		// here marked with RestrictForSkLegislation.
		descriptor.Field(x => x.WithoutVatIdentificationNumber)
			.RestrictForSkLegislation()
			.Description("Customer without VAT number (SK version only)");
		
		descriptor.Field(x => x.DifferentVatIdentificationNumber)
			.Description("Other customer's VAT number");
		
		descriptor.Field(x => x.DomesticTransport)
			.Description("Transport - domestic");
		
		descriptor.Field(x => x.ForeignTransport)
			.Description("Transport - foreign");
		
		descriptor.Field(x => x.DateOfIntrastat)
			.Description("Intrastat date");
		
		// The three address fields are typed as composite object types from the Parts namespace
		// rather than resolved through a foreign-key helper.
		descriptor.Field(x => x.PartnerAddress)
			.Type<Parts.PartnerAddressType>()
			.Description("Customer address including billing address");
		
		descriptor.Field(x => x.DeliveryAddress)
			.Type<DeliveryAddressType>()
			.Description("Address of the final recipient");
		
		descriptor.Field(x => x.MyAddress)
			.Type<MyAddressType>()
			.Description("Address of the supplier");
		
		// The two iDoklad fields are plain values copied from the invoice.
		descriptor.Field(x => x.IdokladAgenda)
			.Description("Unique identifier of the iDoklad agenda from which the invoice was downloaded");
		
		descriptor.Field(x => x.IdokladDocumentId)
			.Description("Unique identifier of the invoice in iDoklad");
		
		descriptor.Field(x => x.Insured)
			.RestrictForSkLegislation()
			.Description("Insurance for - amount (SK version only)");
		
		descriptor.Field(x => x.OriginalDocumentNumber)
			.RestrictForSkLegislation()
			.Description("Original document number (SK version only)");

		// Unlike the collection fields, this resolver runs FirstOrDefault immediately and returns
		// one object. It yields null when no constant symbol's Code equals ConstantSymbol_FK. If
		// several match, the first one is returned.
		descriptor.Field(x => x.ConstantSymbol)
			.ResolveOnS3DbContext((context, s3context) =>
			{
				var constantSymbol_FK = context.Parent<IIssuedInvoice>().ConstantSymbol_FK;
				return s3context.ConstantSymbols
					.FirstOrDefault(cs => cs.Code == constantSymbol_FK);
			})
			.Type<ConstantSymbolType>()
			.Description("Constant symbol");
		
		descriptor.Field(x => x.IsNotAccounting)
			.Description("The variable specifies whether the document is an unposted document that is accounted for by default");
		
		descriptor.Field(x => x.VatMode)
			.Type<IssuedVatModeType>()
			.RestrictForSkLegislation()
			.Description("VAT input mode (SK version only)");
		
		// VatRateSummary and VatRateSummaryHc share VatRateSummaryType and differ only in which
		// invoice property supplies the list.
		descriptor.Field(x => x.VatRateSummary)
			.Type<ListType<VatRateSummaryType>>()
			.Description("Breakdown of VAT rates in the currency of the document");
		
		descriptor.Field(x => x.VatRateSummaryHc)
			.Type<ListType<VatRateSummaryType>>()
			.Description("Breakdown of VAT rates in domestic currency");
		
		descriptor.Field(x => x.AccountAssignment)
			.Type<AccountAssignmentType>()
			.Description("Account assignment");
		
		descriptor.Field(x => x.DestinationCountry)
			.AsStateField<IIssuedInvoice>(x => x.DestinationCountry_FK!)
			.Description("Country of destination for Intrastat purposes");
		
		descriptor.Field(x => x.MaxReminderCount)
			.Description("Maximum number of times the next (last) reminder will be sent");
		
		descriptor.Field(x => x.Year)
			.Description("Year");
		
		descriptor.Field(x => x.Eshop)
			.Type<EshopType>()
			.Description("E-shop");
		
		// Payment means are keyed by the invoice Id alone; Year is not passed, unlike the user
		// field and item queries.
		descriptor.Field(x => x.PaymentMeans)
			.AsPaymentMeansField<IIssuedInvoice>(ii => ii.Id)
			.Description("Payment means");
		
		// The flag-links helper takes the Id as a string together with the IssuedInvoice document
		// type.
		descriptor.Field(x => x.FlagLinks)
			.AsFlagLinksField<IIssuedInvoice>(
				ii => ii.Id.ToString(),
				RelatedDocumentDocumentType.IssuedInvoice)
			.Description("Flag links");
		
		// These three dates are not read from the invoice itself. The helper resolves them from
		// the referenced order document, and the selector picks which date to return.
		descriptor.Field(x => x.DateOfSettleBy)
			.AsIssuedInvoiceOrderDocumentReferencedField(od => od.DateOfSettleBy)
			.Description("This variable specifies the date by which the item is to be processed");
		
		descriptor.Field(x => x.DateOfSettled)
			.AsIssuedInvoiceOrderDocumentReferencedField(od => od.DateOfSettled)
			.Description("The date the item was processed");
		
		descriptor.Field(x => x.DateOfSettleFirst)
			.AsIssuedInvoiceOrderDocumentReferencedField(od => od.DateOfSettleFirst)
			.Description("The variable specifies from which date the item can be processed");
		
		// Related documents are looked up by the invoice Id and limited to the three document
		// types in this array.
		descriptor.Field(x => x.RelatedDocuments)
			.AsRelatedDocuments<IIssuedInvoice>(ii => ii.Id, _ => new RelatedDocumentDocumentType?[] { RelatedDocumentDocumentType.IssuedInvoice, RelatedDocumentDocumentType.ReceivedOrder, RelatedDocumentDocumentType.ReceivedInvoice })
			.Description("Related documents");
		
		// Uses the same Id plus Year filter as UserFields, applied to IssuedInvoiceItems.
		descriptor.Field(x => x.Items)
			.Type<ListType<IssuedInvoiceItemType>>()
			.ResolveOnS3DbContext((context, s3context) =>
			{
				var invoice = context.Parent<IIssuedInvoice>();
				var id = invoice.Id;
				var year = invoice.Year;
				
				return s3context.IssuedInvoiceItems
					.Where(iii => iii.Year == year && iii.IssuedInvoice_FK == id);
			})
			.Description("Items");
		
		// Proforma items are reached in two steps: first the order document that points at this
		// invoice, then proforma items that point at that order document.
		descriptor.Field(x => x.ProformaItems)
			.Type<ListType<ProformaItemType>>()
			.ResolveOnS3DbContext((context, s3context) =>
			{
				var invoice = context.Parent<IIssuedInvoice>();
				var id = invoice.Id;
				var year = invoice.Year;
				
				// Matches on Year, DocumentId equal to the invoice Id, and the IssuedInvoiceType
				// order document type. FirstOrDefault executes this lookup at once and takes the
				// first match if there are several.
				var orderDocument = s3context.OrderDocuments
					.FirstOrDefault(od => od.Year == year && od.DocumentId == id && od.Type == ModelWrapperStates.OrderDocumentType.IssuedInvoiceType);
				
				if (orderDocument != null)
				{
					// The next query is keyed by the order document's own Id and Year, not the
					// invoice's. For example, an invoice with Id 15 whose order document has Id 80
					// returns proforma items with Document_FK 80.
					var documentOrderId = orderDocument.Id;
					var documentOrderYear = orderDocument.Year;
					
					// Only rows whose MasterNumber is 0 are returned, on top of the Year and
					// Document_FK match.
					return s3context.ProformaItems
						.Where(pi => pi.Year == documentOrderYear && pi.Document_FK == documentOrderId && pi.MasterNumber == 0);
				}

				// With no matching order document, the field resolves to null instead of an empty
				// list.
				return null;
			})
			.Description("Proforma items");
		
		// Payments are located by the IssuedInvoice paid-document type together with the invoice
		// Id.
		descriptor.Field(x => x.Payments)
			.AsPaymentsField<IIssuedInvoice>(PaidDocumentType.IssuedInvoice, ii => ii.Id)
			.Description("Payments");
		
		// The attached-document entity type is fixed to IssuedInvoice regardless of the parent's
		// values; only the Id varies.
		descriptor.Field(x => x.AttachedDocuments)
			.AsAttachedDocumentsField<IIssuedInvoice>(ii => ii.Id, _ => AttachedDocumentEntityType.IssuedInvoice)
			.Description("Attached documents");
	}
}
