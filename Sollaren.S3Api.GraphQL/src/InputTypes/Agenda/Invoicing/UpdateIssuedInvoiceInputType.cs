/*
 * Builds the GraphQL input type that clients send to update an issued invoice, binding properties
 * of the IssuedInvoice input model to HotChocolate input fields. Configure runs the base update
 * configuration first, then registers each property in turn. It names the GraphQL type explicitly
 * where a property is a reference, a nested object or a list, and passes some fields through
 * RestrictForSkLegislation or RestrictForCzLegislation.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts.IssuedInvoice;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.PaymentInstruments;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing;

/// <summary>
/// Input object type over the IssuedInvoice input model, built on the shared update base type so
/// that it follows the same base setup as the other update inputs.
/// </summary>
public class UpdateIssuedInvoiceInputType : BaseUpdateInputObjectType<IssuedInvoice>
{
    protected override void Configure(IInputObjectTypeDescriptor<IssuedInvoice> descriptor)
    {
        // The base configuration runs before any field here is added, so whatever the base
        // registers is in place first.
        base.Configure(descriptor);

        // A field with no Type call gets its GraphQL type inferred by HotChocolate from the CLR
        // property type, as these date fields do.
        descriptor.Field(_ => _.DateOfIssue);
        descriptor.Field(_ => _.DateOfTaxing);
        descriptor.Field(_ => _.DateOfMaturity);

        // Related records such as the numerical series are given dedicated Ref input types instead
        // of the inferred type.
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
        descriptor.Field(_ => _.IsSimplifiedTaxReceipt);
        descriptor.Field(_ => _.VariableSymbol);
        descriptor.Field(_ => _.SpecificSymbol);
        descriptor.Field(_ => _.PairingSymbol);
        // Field returns a descriptor annotated as nullable; the null-forgiving operator lets the
        // legislation extension be chained, and the restriction applies only to this field.
        descriptor.Field(_ => _.OriginalDocumentNumber)!.RestrictForSkLegislation();
        // Takes both an explicit Ref-free enum-style input type and the same legislation
        // restriction, chained in that order on one descriptor.
        descriptor.Field(_ => _.VatMode).Type<IssuedInvoiceVatModeInputType>()!.RestrictForSkLegislation();
        descriptor.Field(_ => _.OrderNumber);

        descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(_ => _.PayOn).Type<BankAccountCashBoxRefInputType>();
        descriptor.Field(_ => _.InvoiceType);
        descriptor.Field(_ => _.IsCreditNote);
        descriptor.Field(_ => _.ShippingMethod);
        descriptor.Field(_ => _.PaymentMethod);
        descriptor.Field(_ => _.AccountAssignment).Type<AccountAssignmentInputType>();

        descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
        descriptor.Field(_ => _.OssCountry).Type<StateRefInputType>();
        // VatRateSummary and VatRateSummaryHc share one element input type, so a change to
        // VatRateSummaryInputType affects both lists.
        descriptor.Field(_ => _.VatRateSummary).Type<ListType<VatRateSummaryInputType>>();
        descriptor.Field(_ => _.VatRateSummaryHc).Type<ListType<VatRateSummaryInputType>>();
        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        descriptor.Field(_ => _.DocumentType);
        descriptor.Field(_ => _.DateOfLastPaymentOrder);
        descriptor.Field(_ => _.LastPaymentOrder);

        descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();

        descriptor.Field(_ => _.InvoiceTextBeforePrices);
        descriptor.Field(_ => _.InvoiceTextBehindPrices);
        descriptor.Field(_ => _.DeliveryNoteTextBeforePrices);
        descriptor.Field(_ => _.DeliveryNoteTextBehindPrices);

        // The partner address has its own issued-invoice-specific input type, unlike the delivery
        // address below.
        descriptor.Field(_ => _.PartnerAddress).Type<IssuedInvoicePartnerAddressInputType>();
        // The delivery address is bound to the full CompanyInputType rather than a Ref type, so
        // clients send a nested object here.
        descriptor.Field(_ => _.DeliveryAddress).Type<CompanyInputType>();
        descriptor.Field(_ => _.TransactionType);
        descriptor.Field(_ => _.DeliveryTerm);
        descriptor.Field(_ => _.TypeOfTransport);

        descriptor.Field(_ => _.DestinationCountry).Type<StateRefInputType>();
        descriptor.Field(_ => _.WithoutVatIdentificationNumber)!.RestrictForSkLegislation();
        descriptor.Field(_ => _.DifferentVatIdentificationNumber);

        descriptor.Field(_ => _.DomesticTransport);
        descriptor.Field(_ => _.ForeignTransport);
        descriptor.Field(_ => _.DateOfIntrastat);

        descriptor.Field(_ => _.IdokladDocumentId);
        descriptor.Field(_ => _.IdokladAgenda);

        descriptor.Field(_ => _.Eshop).Type<EshopRefInputType>();

        // From here through ShippingListServices, each field carries the same legislation
        // restriction as OriginalDocumentNumber.
        descriptor.Field(_ => _.Insured)!.RestrictForSkLegislation();
        descriptor.Field(_ => _.Shipping).Type<ShippingRefInputType>()!.RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingType).Type<ShippingTypeRefInputType>()!.RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingPayroll).Type<ShippingAddRefInputType>()!.RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingPayment).Type<ShippingAddRefInputType>()!.RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingClass).Type<ShippingAddRefInputType>()!.RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingListServices).Type<ListType<ShippingAddRefInputType>>()!.RestrictForSkLegislation();

        // PaymentMeans is the only field in this type passed to RestrictForCzLegislation.
        descriptor.Field(_ => _.PaymentMeans).Type<ListType<PaymentMeanInputType>>()!.RestrictForCzLegislation();

        // The remaining collections are list inputs whose element types are defined elsewhere;
        // each list is bound without a legislation restriction.
        descriptor.Field(_ => _.UserFields).Type<ListType<IssuedInvoiceUserFieldInputType>>();
        descriptor.Field(_ => _.RelatedDocuments).Type<ListType<IssuedInvoiceRelationInputType>>();
        descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
        descriptor.Field(_ => _.Items).Type<ListType<IssuedInvoiceItemInputType>>();
        descriptor.Field(_ => _.ProformaItems).Type<ListType<ProformaItemInputType>>();
    }
}
