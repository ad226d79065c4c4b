/*
 * Describes the update payload for a received invoice as a GraphQL input object. It starts from
 * BaseUpdateInputObjectType's configuration, then declares each invoice property in turn. Scalar
 * fields keep inferred types. References to code lists, bank accounts, centres and similar records
 * are pinned to dedicated ref input types, and collections are wrapped in ListType. Three fields
 * pass through RestrictForSkLegislation. Types from the Parts folder supply the relation,
 * user-field, VAT-mode and account-assignment shapes.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.Attributes;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts.ReceivedInvoice;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing;

[LocalizedName("UpdateReceivedInvoiceInput")]
public class UpdateReceivedInvoiceInputType : BaseUpdateInputObjectType<ReceivedInvoice>
{
	protected override void Configure(IInputObjectTypeDescriptor<ReceivedInvoice> descriptor)
	{
		// Runs before the invoice-specific fields are declared, so the base update setup is
		// already on the same descriptor when they are added.
		base.Configure(descriptor);
		descriptor.Field(_ => _.DateOfIssue);
		descriptor.Field(_ => _.DateOfTaxing);
		descriptor.Field(_ => _.DateOfMaturity);
		descriptor.Field(_ => _.NumericalSerie).Type<NumericalSerieRefInputType>();
		descriptor.Field(_ => _.DocumentNumber);
		descriptor.Field(_ => _.RegistrationNumber);
		descriptor.Field(_ => _.IsNotAccounting);
		descriptor.Field(_ => _.Guid);
		descriptor.Field(_ => _.Description);
		descriptor.Field(_ => _.DateOfStockMovement);
		descriptor.Field(_ => _.DateOfAccountingEvent);
		descriptor.Field(_ => _.DateOfVatApplication);
		descriptor.Field(_ => _.DateOfCreditNote);
		descriptor.Field(_ => _.ConstantSymbol).Type<ConstantSymbolRefInputType>();
		descriptor.Field(_ => _.VatClassification).Type<VatClassificationRefInputType>();
		descriptor.Field(_ => _.VatPurpose).Type<VatPurposeRefInputType>();
		descriptor.Field(_ => _.IsSimplifiedTaxReceipt);
		descriptor.Field(_ => _.VariableSymbol);
		descriptor.Field(_ => _.SpecificSymbol);
		descriptor.Field(_ => _.ReceivedDocumentNumber);
		descriptor.Field(_ => _.PairingSymbol);
		// OriginalDocumentNumber, VatMode and WithoutVatIdentificationNumber are the fields routed
		// through RestrictForSkLegislation. VatMode also uses the received-invoice enum type, so
		// its values appear under that type's name.
		descriptor.Field(_ => _.OriginalDocumentNumber).RestrictForSkLegislation();
		descriptor.Field(_ => _.VatMode).Type<ReceivedInvoiceVatModeInputType>().RestrictForSkLegislation();
		descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
		descriptor.Field(_ => _.PayFrom).Type<BankAccountCashBoxRefInputType>();
		descriptor.Field(_ => _.InvoiceType);
		descriptor.Field(_ => _.IsCreditNote);
		descriptor.Field(_ => _.PaymentMethod);
		// AccountAssignment is sent as a nested input object carrying its ShortCut rather than as
		// a ref.
		descriptor.Field(_ => _.AccountAssignment).Type<AccountAssignmentInputType>();
		descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
		// VatRateSummary and VatRateSummaryHc share one element type, VatRateSummaryInputType, so
		// both lists accept the same per-rate entry shape.
		descriptor.Field(_ => _.VatRateSummary).Type<ListType<VatRateSummaryInputType>>();
		descriptor.Field(_ => _.VatRateSummaryHc).Type<ListType<VatRateSummaryInputType>>();
		descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
		descriptor.Field(_ => _.DocumentType);
		descriptor.Field(_ => _.DateOfLastPaymentOrder);
		descriptor.Field(_ => _.LastPaymentOrder);
		descriptor.Field(_ => _.Note);
		descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();
		// PartnerAddress takes a full CompanyInputType rather than a ref type, so the partner is
		// described inline in the invoice payload.
		descriptor.Field(_ => _.PartnerAddress).Type<CompanyInputType>();
		descriptor.Field(_ => _.TransactionType);
		descriptor.Field(_ => _.DeliveryTerm);
		descriptor.Field(_ => _.TypeOfTransport);
		descriptor.Field(_ => _.DispatchCountry).Type<StateRefInputType>();
		descriptor.Field(_ => _.WithoutVatIdentificationNumber).RestrictForSkLegislation();
		descriptor.Field(_ => _.DifferentVatIdentificationNumber);
		descriptor.Field(_ => _.DomesticTransport);
		descriptor.Field(_ => _.ForeignTransport);
		descriptor.Field(_ => _.DateOfIntrastat);
		descriptor.Field(_ => _.IdokladDocumentId);
		descriptor.Field(_ => _.IdokladAgenda);
		descriptor.Field(_ => _.Eshop).Type<EshopRefInputType>();
		// Each collection is a list of its element input type. RelatedDocuments uses the
		// received-invoice relation type, which hides the IssuedInvoice and StockIssue relation
		// kinds.
		descriptor.Field(_ => _.UserFields).Type<ListType<ReceivedInvoiceUserFieldInputType>>();
		descriptor.Field(_ => _.RelatedDocuments).Type<ListType<ReceivedInvoiceRelationInputType>>();
		descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
		descriptor.Field(_ => _.Items).Type<ListType<ReceivedInvoiceItemInputType>>();
		descriptor.Field(_ => _.ProformaItems).Type<ListType<ProformaItemInputType>>();
	}
}
