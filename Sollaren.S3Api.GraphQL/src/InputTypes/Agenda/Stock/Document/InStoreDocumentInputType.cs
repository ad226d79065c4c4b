/*
 * Maps the InStoreDocument input model onto a GraphQL input object type by declaring each document
 * field after the shared base configuration has run. Fields without an explicit type get their
 * GraphQL type inferred from the CLR property. References to code lists and addresses, and nested
 * collections such as payment means, items, attachments and user fields, are pinned to explicit
 * input types declared elsewhere in the schema. Items is the one field here that is wrapped
 * explicitly in NonNullType.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Inventory;
using Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Inventory;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.PaymentInstruments;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Document;

public class InStoreDocumentInputType : BaseS3ObjectInputType<InStoreDocument>
{
    protected override void Configure(IInputObjectTypeDescriptor<InStoreDocument> descriptor)
    {
        // The base configuration runs first, so whatever the shared base registers is applied
        // before the document-specific fields below.
        base.Configure(descriptor);
        
        descriptor.Field(_ => _.DocumentNumber);
        descriptor.Field(_ => _.OrderNumber);
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.DateOfIssue);
        descriptor.Field(_ => _.IsNotAccounting);
        // Both VAT summaries reuse the same list input type, so a client sends the same element
        // shape for VatRateSummary and VatRateSummaryHc.
        descriptor.Field(_ => _.VatRateSummary).Type<ListType<VatRateSummaryInputType>>();
        descriptor.Field(_ => _.VatRateSummaryHc).Type<ListType<VatRateSummaryInputType>>();
        descriptor.Field(_ => _.NumericalSerie).Type<NumericalSerieRefInputType>();
        descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();
        descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.InvoiceDocumentNumber);
        descriptor.Field(_ => _.TextBeforePrices);
        descriptor.Field(_ => _.TextBehindPrices);
        descriptor.Field(_ => _.DocumentTitle);
        descriptor.Field(_ => _.DocumentType);
        descriptor.Field(_ => _.DateOfStockMovement);
        // OssCountry and, further down, DestinationDispatchCountry both use StateRefInputType
        // rather than a full state input.
        descriptor.Field(_ => _.OssCountry).Type<StateRefInputType>();
        descriptor.Field(_ => _.ReceivedDocumentNumber);
        descriptor.Field(_ => _.VariableSymbol);
        descriptor.Field(_ => _.PairingSymbol);
        descriptor.Field(_ => _.TransactionType);
        descriptor.Field(_ => _.DeliveryTerm);
        descriptor.Field(_ => _.TypeOfTransport);
        descriptor.Field(_ => _.DestinationDispatchCountry).Type<StateRefInputType>();
        // RestrictForSkLegislation is a project extension chained onto this field's descriptor,
        // and the field keeps its inferred type.
        descriptor.Field(_ => _.WithoutVatIdentificationNumber)
            .RestrictForSkLegislation();
        descriptor.Field(_ => _.DifferentVatIdentificationNumber);
        descriptor.Field(_ => _.DomesticTransport);
        descriptor.Field(_ => _.ForeignTransport);
        descriptor.Field(_ => _.DateOfIntrastat);
        descriptor.Field(_ => _.Insured);
        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        descriptor.Field(_ => _.TransferWarehouse).Type<WarehouseRefInputType>();
        descriptor.Field(_ => _.Shipping).Type<ShippingRefInputType>();
        descriptor.Field(_ => _.ShippingType).Type<ShippingTypeRefInputType>();
        // Payroll, payment and class share ShippingAddRefInputType, and ShippingListServices takes
        // a list of that same type.
        descriptor.Field(_ => _.ShippingPayroll).Type<ShippingAddRefInputType>();
        descriptor.Field(_ => _.ShippingPayment).Type<ShippingAddRefInputType>();
        descriptor.Field(_ => _.ShippingClass).Type<ShippingAddRefInputType>();
        descriptor.Field(_ => _.ShippingListServices).Type<ListType<ShippingAddRefInputType>>();
        // Both addresses use the full CompanyInputType instead of a reference type, so the address
        // data is sent inline with the document.
        descriptor.Field(_ => _.PartnerAddress).Type<CompanyInputType>();
        descriptor.Field(_ => _.DeliveryAddress).Type<CompanyInputType>();
        descriptor.Field(_ => _.PaymentMeans).Type<ListType<PaymentMeanInputType>>();
        // NonNullType wraps only the list, so the list itself is required while its elements are
        // not declared non-null; an empty list still satisfies the schema.
        descriptor.Field(_ => _.Items).Type<NonNullType<ListType<StockItemInputType>>>();
        descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
        // User fields use the document-specific subclass of the shared user-field input type.
        descriptor.Field(_ => _.UserFields).Type<ListType<InStoreDocumentUserFieldInputType>>();
    }
}
