/*
 * Exposes IOrderDocument as a Hot Chocolate GraphQL object type with a description on every field.
 * Configure first lets the base type set up the descriptor. It then declares plain properties,
 * then fields resolved from a foreign key through the As…Field extensions, then fields keyed by
 * the document's Id and its mapped document type. The private converter maps the type for both
 * flag links and related documents. User fields and items are queried from the S3 database
 * context, filtered by the parent document's Id and Year.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using HotChocolate.Types.Pagination;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types.Agenda.Order.Parts;
using Sollaren.S3Api.GraphQL.Types.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Order;

/// <summary>
/// Object type for one order document; its whole schema shape is built in Configure.
/// </summary>
public class OrderDocumentType
	: BaseS3ObjectType<IOrderDocument>
{
	/// <summary>
	/// Builds the schema for IOrderDocument. The base call comes first so that whatever the base
	/// type sets up is in place before these field declarations and descriptions.
	/// </summary>
	protected override void Configure(IObjectTypeDescriptor<IOrderDocument> descriptor)
	{
		base.Configure(descriptor);
		// Each Field call binds a property by expression, so renaming the property on
		// IOrderDocument moves the GraphQL field with it; the Description text is what schema
		// clients see.
		descriptor.Field(_ => _.Id).Description("Document ID");
		descriptor.Field(_ => _.Type).Description("Variable specifies the type of document");
		descriptor.Field(_ => _.DocumentNumber).Description("User document number");
		descriptor.Field(_ => _.Description).Description("Document description");
		descriptor.Field(_ => _.Note).Description("Note");
		descriptor.Field(_ => _.TextBeforePrices).Description("Text before items");
		descriptor.Field(_ => _.TextBehindPrices).Description("Text after items");
		descriptor.Field(_ => _.DateOfIssue).Description("Date of issue");
		descriptor.Field(_ => _.DateOfSettleBy).Description("This variable specifies the date by which the order document is to be processed");
		descriptor.Field(_ => _.DateOfSettled).Description("The date the order document was processed");
		descriptor.Field(_ => _.PhoneNumber).Description("Phone number on the document without link to the address of the final recipient");
		descriptor.Field(_ => _.Email).Description("E-mail address (To whom) on the document without a link to the partner address");
		descriptor.Field(_ => _.PercentageDiscount).Description("Discount per document in %");
		descriptor.Field(_ => _.NumericalSerieSequence).Description("Number (sequence) in the number series");
		descriptor.Field(_ => _.IssuedUser).Description("Name of the user who issued the document");
		descriptor.Field(_ => _.IsNotReserved).Description("Information about whether items with stock should not be reserved");
		descriptor.Field(_ => _.IsFixedPrices).Description("Information on whether the selling price should be maintained when the stock item is dragged to another document");
		descriptor.Field(_ => _.PaymentMethod).Description("Payment method");
		descriptor.Field(_ => _.ShippingMethod).Description("Shipping / picking");
		descriptor.Field(_ => _.LastChangeDate).Description("System date of last change to the document");
		descriptor.Field(_ => _.LastChangeTime).Description("System time of the last change to the document");
		descriptor.Field(_ => _.DocumentTitle).Description("Document title");
		descriptor.Field(_ => _.DateOfSettleFirst).Description("The variable specifies from which date the order document can be processed");
		descriptor.Field(_ => _.DocumentType).Description("Document type");
		descriptor.Field(_ => _.ReceivedDocumentNumber).Description("Received document number");
		descriptor.Field(_ => _.VariableSymbol).Description("Variable symbol");
		descriptor.Field(_ => _.BarCode).Description("User (bar) code");
		descriptor.Field(_ => _.VatRoundingSystem).Description("VAT rounding - system");
		descriptor.Field(_ => _.VatRoundingMode).Description("VAT rounding - mode");
		descriptor.Field(_ => _.TotalRoundingSystem).Description("Total price rounding - system");
		descriptor.Field(_ => _.TotalRoundingMode).Description("Total price rounding - mode");
		descriptor.Field(_ => _.IsNoteDisplayed).Description("Information on whether to display a note on settlement");
		descriptor.Field(_ => _.ExchangeRateAmount).Description("Amount of currency for the exchange rate");
		descriptor.Field(_ => _.ExchangeRate).Description("Currency exchange rate");
		descriptor.Field(x => x.TransactionType).Description("Type of the transaction");
		descriptor.Field(x => x.DeliveryTerm).Description("Terms of delivery");
		descriptor.Field(x => x.TypeOfTransport).Description("Type of transport");
		// RestrictForSkLegislation is chained before Description, matching the field's SK-only
		// description; the same chain appears on Insured below.
		descriptor.Field(x => x.WithoutVatIdentificationNumber).RestrictForSkLegislation().Description("Customer without VAT number (SK version only)");
		descriptor.Field(x => x.DifferentVatIdentificationNumber).Description("Other customer's VAT number");
		descriptor.Field(x => x.Insured).RestrictForSkLegislation().Description("Insurance for - amount (SK version only)");
		descriptor.Field(x => x.ServiceRepairType).Description("Type of service or repair");
		descriptor.Field(x => x.ReceptionMethod).Description("Method of reception");
		descriptor.Field(x => x.DeliveryMethod).Description("Method of delivery");
		descriptor.Field(x => x.AssumedPriceRepair).Description("Estimated cost of repair");
		descriptor.Field(x => x.DepositAmount).Description("Proforma deposit received - amount");
		descriptor.Field(x => x.Fault).Description("Fault - description");
		descriptor.Field(x => x.RemovalMethod).Description("Method of removal - description");
		descriptor.Field(x => x.ReceptionStatus).Description("Condition on reception - description");
		descriptor.Field(x => x.UserField1).Description("1. user field");
		descriptor.Field(x => x.UserField2).Description("2. user field");
		descriptor.Field(x => x.UserField3).Description("3. user field");
		descriptor.Field(x => x.TotalWithVat).Description("Total price including VAT in the currency of the document");
		descriptor.Field(x => x.TotalWithVatHc).Description("Total price including VAT in domestic currency");
		descriptor.Field(x => x.ServiceMode).Description("Service mode");
		descriptor.Field(x => x.RepairTotalWithVat).Description("Total actual cost of repair including VAT per document in the currency of the document");
		descriptor.Field(x => x.RepairTotalWithVatHc).Description("Total actual cost of repair including VAT per document in domestic currency");
		descriptor.Field(x => x.Year).Description("Year");
		// Nested address objects get an explicit Type<> so they resolve through the address types
		// rather than an inferred one.
		descriptor.Field(x => x.PartnerAddress).Type<PartnerAddressType>().Description("Partner address including billing address");
		descriptor.Field(x => x.DeliveryAddress).Type<DeliveryAddressType>().Description("Address of the final recipient");
		// All four VAT breakdowns reuse VatRateSummaryType as a list. The Hc variants hold the
		// same breakdown in domestic currency, and the Repair variants cover the repair document.
		descriptor.Field(x => x.VatRateSummary).Type<ListType<VatRateSummaryType>>().Description("Breakdown of VAT rates in the currency of the document");
		descriptor.Field(x => x.VatRateSummaryHc).Type<ListType<VatRateSummaryType>>().Description("Breakdown of VAT rates in domestic currency");
		descriptor.Field(x => x.RepairVatRateSummary).Type<ListType<VatRateSummaryType>>().Description("Breakdown of VAT rates on the repair document in the currency of the document");
		descriptor.Field(x => x.RepairVatRateSummaryHc).Type<ListType<VatRateSummaryType>>().Description("Breakdown of VAT rates on the repair document in domestic currency");
		descriptor.Field(x => x.Eshop).Type<Parts.EshopType>().Description("E-shop");
		// Each As…Field call receives a selector for the parent's foreign key, here
		// NumericalSerie_FK, and resolves the related record from that key rather than from the
		// navigation property alone.
		descriptor.Field(_ => _.NumericalSerie).AsNumericalSerieField<IOrderDocument>(od => od.NumericalSerie_FK).Description("Identification of the number series of the document");
		descriptor.Field(_ => _.Centre).AsCentreField<IOrderDocument>(od => od.Centre_FK).Description("Centre");
		descriptor.Field(_ => _.JobOrder).AsJobOrderField<IOrderDocument>(od => od.JobOrder_FK).Description("Job order");
		descriptor.Field(_ => _.Operation).AsOperationField<IOrderDocument>(od => od.Operation_FK).Description("Operation");
		descriptor.Field(_ => _.Currency).AsCurrencyField<IOrderDocument>(od => od.Currency_FK).Description("Currency of the document");
		// DestinationDispatchCountry and OssCountry both resolve through AsStateField, each with
		// its own key column.
		descriptor.Field(_ => _.DestinationDispatchCountry).AsStateField<IOrderDocument>(od => od.DestinationDispatchCountry_FK).Description("Country of dispatch or country of destination for Intrastat purposes");
		descriptor.Field(_ => _.Shipping).AsShippingField<IOrderDocument>(od => od.Shipping_FK).Description("Shipping");
		descriptor.Field(_ => _.ShippingType).AsShippingTypeField<IOrderDocument>(od => od.ShippingType_FK).Description("Shipping type");
		// Payroll, payment, class and list of services are all keyed on Shipping_FK, not
		// ShippingType_FK, so all four are read from the same shipping record as the Shipping
		// field.
		descriptor.Field(_ => _.ShippingPayroll).AsShippingPayrollField<IOrderDocument>(od => od.Shipping_FK).Description("Shipping payroll (SK version only)");
		descriptor.Field(_ => _.ShippingPayment).AsShippingPaymentField<IOrderDocument>(od => od.Shipping_FK).Description("Shipping payment (SK version only)");
		descriptor.Field(_ => _.ShippingClass).AsShippingClassField<IOrderDocument>(od => od.Shipping_FK).Description("Shipping class (SK version only)");
		descriptor.Field(_ => _.ShippingListServices).AsShippingListServicesField<IOrderDocument>(od => od.Shipping_FK).Description("List of shipping services (SK version only)");
		descriptor.Field(_ => _.OssCountry).AsStateField<IOrderDocument>(od => od.OssCountry_FK).Description("OSS country code");
		descriptor.Field(_ => _.RepairSupplier).AsCompanyField<IOrderDocument>(od => od.RepairSupplier_FK).Description("Repair supplier");
		// Attached documents need the document Id plus an AttachedDocumentEntityType. The enum is
		// written fully qualified because, inside this class, the short name OrderDocumentType
		// refers to the GraphQL class itself. A type without a matching arm yields null.
		descriptor.Field(_ => _.AttachedDocuments).AsAttachedDocumentsField<IOrderDocument>(od => od.Id, od => od.Type switch
			{
				Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.IssuedOrder => AttachedDocumentEntityType.IssuedOrder,
				Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.Service => AttachedDocumentEntityType.Service,
				Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.Repair => AttachedDocumentEntityType.Repair,
				Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.ReceivedInquiry => AttachedDocumentEntityType.ReceivedInquiry,
				Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.IssuedOffer => AttachedDocumentEntityType.IssuedOffer,
				Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.ReceivedOffer => AttachedDocumentEntityType.ReceivedOffer,
				Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.IssuedInquiry => AttachedDocumentEntityType.IssuedInquiry,
				Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.ReceivedOrder => AttachedDocumentEntityType.ReceivedOrder,
				_ => (AttachedDocumentEntityType?)null
			}).Description("Attached documents");
		// Flag links take the Id as a string. For example, a Service document with Id 42 passes
		// "42" and RelatedDocumentDocumentType.Service.
		descriptor.Field(_ => _.FlagLinks).AsFlagLinksField<IOrderDocument>(od => od.Id.ToString(), od => ConvertToRelatedDocumentDocumentType(od.Type)).Description("Flag links");
		// Related documents take the same mapped type wrapped in a one-element array. An unmapped
		// type therefore gives an array holding one null, not an empty array.
		descriptor.Field(x => x.RelatedDocuments).AsRelatedDocuments<IOrderDocument>(od => od.Id, od => new[] { ConvertToRelatedDocumentDocumentType(od.Type) }).Description("Related documents");

		// User fields are loaded with a separate query against the S3 context for each parent
		// document.
		descriptor.Field(x => x.UserFields).Type<ListType<OrderDocumentUserFieldType>>().ResolveOnS3DbContext((context, s3context) =>
		{
			// Parent<IOrderDocument>() is the document being resolved.
			var od = context.Parent<IOrderDocument>();
			// Id and Year are copied into locals so the query expression captures plain values
			// instead of the parent object.
			int id = od.Id;
			int year = od.Year;

			// A row matches only when both its document key and its year match. A row with the
			// same document key but another year is not returned.
			return s3context.OrderDocumentsUserFields
				.Where(oduf => oduf.OrderDocument_FK == id
					&& oduf.Year == year);
		}).Description("User fields");

		// Items are queried the same way, matching on Id and Year, with two further rules.
		descriptor.Field(x => x.Items).Type<ListType<OrderDocumentItemType>>().ResolveOnS3DbContext((context, s3context) =>
		{
			var orderDocument = context.Parent<IOrderDocument>();
			// Only rows with MasterNumber 0 are returned, so any item with a nonzero MasterNumber
			// is left out of this list.
			return s3context.OrderDocumentItems
				.Where(odi => odi.OrderDocument_FK == orderDocument.Id
				              && odi.Year == orderDocument.Year
				              && odi.MasterNumber == 0)
				.OrderBy(odi => odi.Sequence);
		}).Description("Items");
	}

	/// <summary>
	/// Maps the order document type onto the related-document vocabulary that flag links and
	/// related documents share. Each type maps to the member of the same name. Types with no arm
	/// return null.
	/// </summary>
	private RelatedDocumentDocumentType? ConvertToRelatedDocumentDocumentType(Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType type)
	{
		// Lists the same eight members as the attached-documents switch, in a different order. A
		// null result flows unchanged into the flag links field and into the related-documents
		// array.
		return type switch
		{
			Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.IssuedOrder => RelatedDocumentDocumentType.IssuedOrder,
			Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.IssuedInquiry => RelatedDocumentDocumentType.IssuedInquiry,
			Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.IssuedOffer => RelatedDocumentDocumentType.IssuedOffer,
			Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.ReceivedOffer => RelatedDocumentDocumentType.ReceivedOffer,
			Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.Service => RelatedDocumentDocumentType.Service,
			Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.ReceivedOrder => RelatedDocumentDocumentType.ReceivedOrder,
			Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.Repair => RelatedDocumentDocumentType.Repair,
			Data.Abstraction.Enums.ModelWrappers.Agenda.Order.OrderDocumentType.ReceivedInquiry => RelatedDocumentDocumentType.ReceivedInquiry,
			_ => null
		};
	}
}
