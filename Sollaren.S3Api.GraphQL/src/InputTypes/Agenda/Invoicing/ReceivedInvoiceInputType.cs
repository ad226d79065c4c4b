/*
 * Defines the GraphQL input shape for a received invoice with HotChocolate by mapping properties
 * of the ReceivedInvoice model to input fields. Configure first applies the shared setup from
 * BaseS3ObjectInputType and then declares the invoice fields. Plain fields keep the GraphQL type
 * HotChocolate infers from the property. References to other records, nested objects and
 * collections get explicit input types from the imported namespaces. A few fields are also passed
 * through RestrictForSkLegislation.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts.ReceivedInvoice;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing
{
    /// <summary>
    /// The generic argument ReceivedInvoice is the input model that HotChocolate fills from the
    /// GraphQL input object described here.
    /// </summary>
    public class ReceivedInvoiceInputType : BaseS3ObjectInputType<ReceivedInvoice>
    {
        protected override void Configure(IInputObjectTypeDescriptor<ReceivedInvoice> descriptor)
        {
            // Runs the base configuration before the invoice fields, so whatever the base class
            // declares is set up first; removing this call would skip it.
            base.Configure(descriptor);

            // Fields with no Type call, such as these dates, take the GraphQL type HotChocolate
            // infers from the CLR property type.
            descriptor.Field(_ => _.DateOfIssue);
            descriptor.Field(_ => _.DateOfTaxing);
            descriptor.Field(_ => _.DateOfMaturity);
            // Type<NumericalSerieRefInputType> replaces the inferred type, so clients supply the
            // numerical series in the shape that input type defines.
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
            // RestrictForSkLegislation is a project extension chained on the field descriptor
            // after any Type call. It is also applied to VatMode and
            // WithoutVatIdentificationNumber, so these three fields share whatever it applies.
            descriptor.Field(_ => _.OriginalDocumentNumber).RestrictForSkLegislation();
            descriptor.Field(_ => _.VatMode).Type<ReceivedInvoiceVatModeInputType>().RestrictForSkLegislation();
            descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
            descriptor.Field(_ => _.PayFrom).Type<BankAccountCashBoxRefInputType>();
            descriptor.Field(_ => _.InvoiceType);
            descriptor.Field(_ => _.IsCreditNote);
            descriptor.Field(_ => _.PaymentMethod);
            descriptor.Field(_ => _.AccountAssignment).Type<AccountAssignmentInputType>();
            descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
            // ListType wraps the element input type, so VatRateSummary and VatRateSummaryHc each
            // accept a list whose entries use the same VatRateSummaryInputType shape.
            descriptor.Field(_ => _.VatRateSummary).Type<ListType<VatRateSummaryInputType>>();
            descriptor.Field(_ => _.VatRateSummaryHc).Type<ListType<VatRateSummaryInputType>>();
            descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
            descriptor.Field(_ => _.DocumentType);
            descriptor.Field(_ => _.DateOfLastPaymentOrder);
            descriptor.Field(_ => _.LastPaymentOrder);
            descriptor.Field(_ => _.Note);
            descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();
            // PartnerAddress uses CompanyInputType rather than a Ref input type, so the partner is
            // described by that type's fields.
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
            // User fields, related documents and attached documents are lists, each with its own
            // element input type.
            descriptor.Field(_ => _.UserFields).Type<ListType<ReceivedInvoiceUserFieldInputType>>();
            descriptor.Field(_ => _.RelatedDocuments).Type<ListType<ReceivedInvoiceRelationInputType>>();
            descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
            // Items and ProformaItems are separate lists with different element types:
            // ReceivedInvoiceItemInputType and ProformaItemInputType.
            descriptor.Field(_ => _.Items).Type<ListType<ReceivedInvoiceItemInputType>>();
            descriptor.Field(_ => _.ProformaItems).Type<ListType<ProformaItemInputType>>();
        }
    }
}
