/*
 * Defines the GraphQL input shape for an issued invoice by binding properties of the IssuedInvoice
 * input model to HotChocolate input fields. HotChocolate calls Configure once while building the
 * schema: the base class configures the descriptor first, then each property is added. Properties
 * with no explicit type get one inferred from their CLR type, while references, address parts and
 * collections get a dedicated input type. Some fields are also passed through the
 * RestrictForSkLegislation or RestrictForCzLegislation extensions.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.PaymentInstruments;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing;

public class IssuedInvoiceInputType : BaseS3ObjectInputType<IssuedInvoice>
{
    /// <summary>
    /// Every field is registered on the same descriptor, so a later call for a property name that
    /// is already registered acts on that existing field rather than adding a second one.
    /// </summary>
    protected override void Configure(IInputObjectTypeDescriptor<IssuedInvoice> descriptor)
    {
        // This runs before the invoice-specific fields so that whatever the base input type sets
        // up on this descriptor is in place first; removing it drops that shared configuration
        // from this type.
        base.Configure(descriptor);

        // The lambda only selects the property to bind and is never run against data, so each
        // field's GraphQL type comes from that property's CLR type unless a Type call overrides
        // it.
        descriptor.Field(_ => _.DateOfIssue);
        descriptor.Field(_ => _.DateOfTaxing);
        descriptor.Field(_ => _.DateOfMaturity);
        // The explicit Type call makes clients send a reference object shaped by
        // NumericalSerieRefInputType, instead of the type HotChocolate would infer from the
        // property.
        descriptor.Field(_ => _.NumericalSerie)
            .Type<NumericalSerieRefInputType>();
        descriptor.Field(_ => _.DocumentNumber);
        descriptor.Field(_ => _.RegistrationNumber);
        descriptor.Field(_ => _.IsNotAccounting);
        descriptor.Field(_ => _.Guid);
        descriptor.Field(_ => _.Description);

        descriptor.Field(_ => _.DateOfStockMovement);
        descriptor.Field(_ => _.DateOfAccountingEvent);
        descriptor.Field(_ => _.DateOfVatApplication);
        descriptor.Field(_ => _.DateOfCreditNote);
        descriptor.Field(_ => _.ConstantSymbol)
            .Type<ConstantSymbolRefInputType>();
        descriptor.Field(_ => _.VatClassification)
            .Type<VatClassificationRefInputType>();
        descriptor.Field(_ => _.IsSimplifiedTaxReceipt);
        descriptor.Field(_ => _.VariableSymbol);
        descriptor.Field(_ => _.SpecificSymbol);
        descriptor.Field(_ => _.PairingSymbol);

        // OriginalDocumentNumber, VatMode, WithoutVatIdentificationNumber and the Insured and
        // shipping fields go through RestrictForSkLegislation.
        descriptor.Field(_ => _.OriginalDocumentNumber)
            .RestrictForSkLegislation();
        descriptor.Field(_ => _.VatMode)
            .Type<Parts.IssuedInvoice.IssuedInvoiceVatModeInputType>()
            .RestrictForSkLegislation();

        descriptor.Field(_ => _.OrderNumber);
        descriptor.Field(_ => _.JobOrder)
            .Type<JobOrderRefInputType>();

        descriptor.Field(_ => _.PayOn)
            .Type<BankAccountCashBoxRefInputType>();

        descriptor.Field(_ => _.InvoiceType);
        descriptor.Field(_ => _.IsCreditNote);

        descriptor.Field(_ => _.ShippingMethod);

        descriptor.Field(_ => _.PaymentMethod);

        descriptor.Field(_ => _.AccountAssignment)
            .Type<AccountAssignmentInputType>();

        descriptor.Field(_ => _.Operation)
            .Type<OperationRefInputType>();

        descriptor.Field(_ => _.OssCountry)
            .Type<StateRefInputType>();

        // VatRateSummary and VatRateSummaryHc take lists of the same element type, so a change to
        // VatRateSummaryInputType affects both lists.
        descriptor.Field(_ => _.VatRateSummary)
            .Type<ListType<VatRateSummaryInputType>>();

        descriptor.Field(_ => _.VatRateSummaryHc)
            .Type<ListType<VatRateSummaryInputType>>();

        descriptor.Field(_ => _.Currency)
            .Type<CurrencyRefInputType>();

        descriptor.Field(_ => _.DocumentType);

        descriptor.Field(_ => _.DateOfLastPaymentOrder);
        descriptor.Field(_ => _.LastPaymentOrder);

        descriptor.Field(_ => _.Centre)
            .Type<CentreRefInputType>();

        descriptor.Field(_ => _.InvoiceTextBeforePrices);
        descriptor.Field(_ => _.InvoiceTextBehindPrices);
        descriptor.Field(_ => _.DeliveryNoteTextBeforePrices);
        descriptor.Field(_ => _.DeliveryNoteTextBehindPrices);

        // The two addresses use different input types: the partner address has its own
        // invoice-specific type, while the delivery address reuses the address-book company input
        // type.
        descriptor.Field(_ => _.PartnerAddress)
            .Type<IssuedInvoicePartnerAddressInputType>();
        descriptor.Field(_ => _.DeliveryAddress)
            .Type<AddressBook.CompanyInputType>();

        descriptor.Field(_ => _.TransactionType);
        descriptor.Field(_ => _.DeliveryTerm);
        descriptor.Field(_ => _.TypeOfTransport);

        descriptor.Field(_ => _.DestinationCountry)
            .Type<StateRefInputType>();

        descriptor.Field(_ => _.WithoutVatIdentificationNumber)
            .RestrictForSkLegislation();

        descriptor.Field(_ => _.DifferentVatIdentificationNumber);

        descriptor.Field(_ => _.DomesticTransport);
        descriptor.Field(_ => _.ForeignTransport);

        descriptor.Field(_ => _.DateOfIntrastat);

        descriptor.Field(_ => _.IdokladDocumentId);
        descriptor.Field(_ => _.IdokladAgenda);

        descriptor.Field(_ => _.Eshop)
            .Type<EshopRefInputType>();

        descriptor.Field(_ => _.Insured)
            .RestrictForSkLegislation();
        descriptor.Field(_ => _.Shipping)
            .Type<ShippingRefInputType>()
            .RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingType)
            .Type<ShippingTypeRefInputType>()
            .RestrictForSkLegislation();
        // ShippingPayroll, ShippingPayment and ShippingClass each take a single
        // ShippingAddRefInputType, and ShippingListServices takes a list of the same type, so the
        // four share one input shape.
        descriptor.Field(_ => _.ShippingPayroll)
            .Type<ShippingAddRefInputType>()
            .RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingPayment)
            .Type<ShippingAddRefInputType>()
            .RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingClass)
            .Type<ShippingAddRefInputType>()
            .RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingListServices)
            .Type<ListType<ShippingAddRefInputType>>()
            .RestrictForSkLegislation();

        // PaymentMeans is the only field in this type passed to RestrictForCzLegislation; every
        // other restricted field uses the Sk variant.
        descriptor.Field(_ => _.PaymentMeans)
            .Type<ListType<PaymentMeanInputType>>()
            .RestrictForCzLegislation();

        descriptor.Field(_ => _.UserFields)
            .Type<ListType<Parts.IssuedInvoice.IssuedInvoiceUserFieldInputType>>();

        descriptor.Field(_ => _.RelatedDocuments)
            .Type<ListType<Parts.IssuedInvoice.IssuedInvoiceRelationInputType>>();

        descriptor.Field(_ => _.AttachedDocuments)
            .Type<ListType<AttachedDocumentInputType>>();

        // Regular items and proforma items are separate lists with their own element input types,
        // so each list is validated against its own shape.
        descriptor.Field(_ => _.Items)
            .Type<ListType<IssuedInvoiceItemInputType>>();

        descriptor.Field(_ => _.ProformaItems)
            .Type<ListType<ProformaItemInputType>>();
    }
}
