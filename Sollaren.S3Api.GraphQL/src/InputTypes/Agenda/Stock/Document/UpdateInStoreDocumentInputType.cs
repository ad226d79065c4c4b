/*
 * Builds the HotChocolate input object used to update an InStoreDocument, mapping each property of
 * the input model onto a GraphQL field. BaseUpdateInputObjectType configures the descriptor first.
 * After that, scalar fields rely on inferred types, and references, nested addresses and
 * collections get explicit input types. Items is the only field forced non-null, and each entry is
 * shaped by StockItemInputType, so document lines and their nested user fields and serial numbers
 * all come through this one request.
 */
using HotChocolate.Types;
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
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Document;
public class UpdateInStoreDocumentInputType : BaseUpdateInputObjectType<InStoreDocument>
{
    protected override void Configure(IInputObjectTypeDescriptor<InStoreDocument> descriptor)
    {
        // The base configuration must run before these bindings so that the fields it adds are
        // part of the same input object.
        base.Configure(descriptor);

        descriptor.Field(_ => _.DocumentNumber);
        descriptor.Field(_ => _.OrderNumber);
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.DateOfIssue);
        descriptor.Field(_ => _.IsNotAccounting);
        // The home-currency summary reuses the same element type as the regular VAT summary, so
        // one change to VatRateSummaryInputType changes both lists.
        descriptor.Field(_ => _.VatRateSummary).Type<ListType<VatRateSummaryInputType>>();
        descriptor.Field(_ => _.VatRateSummaryHc).Type<ListType<VatRateSummaryInputType>>();
        // The numerical series, centre, job order and operation are given as references. These are
        // the same reference types the stock items use for Centre, JobOrder and Operation.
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
        descriptor.Field(_ => _.OssCountry).Type<StateRefInputType>();
        descriptor.Field(_ => _.ReceivedDocumentNumber);
        descriptor.Field(_ => _.VariableSymbol);
        descriptor.Field(_ => _.PairingSymbol);
        descriptor.Field(_ => _.TransactionType);
        descriptor.Field(_ => _.DeliveryTerm);
        descriptor.Field(_ => _.TypeOfTransport);
        descriptor.Field(_ => _.DestinationDispatchCountry).Type<StateRefInputType>();
        // This field passes through RestrictForSkLegislation from the project's Extensions
        // namespace, and its extra behaviour is defined there. No other field here uses that
        // extension.
        descriptor.Field(_ => _.WithoutVatIdentificationNumber).RestrictForSkLegislation();
        descriptor.Field(_ => _.DifferentVatIdentificationNumber);
        descriptor.Field(_ => _.DomesticTransport);
        descriptor.Field(_ => _.ForeignTransport);
        descriptor.Field(_ => _.DateOfIntrastat);
        descriptor.Field(_ => _.Insured);
        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        // TransferWarehouse uses WarehouseRefInputType, the same type that sets the warehouse on
        // each item.
        descriptor.Field(_ => _.TransferWarehouse).Type<WarehouseRefInputType>();
        descriptor.Field(_ => _.Shipping).Type<ShippingRefInputType>();
        descriptor.Field(_ => _.ShippingType).Type<ShippingTypeRefInputType>();
        // Payroll, payment and class share ShippingAddRefInputType, and ShippingListServices is a
        // list of that same reference type.
        descriptor.Field(_ => _.ShippingPayroll).Type<ShippingAddRefInputType>();
        descriptor.Field(_ => _.ShippingPayment).Type<ShippingAddRefInputType>();
        descriptor.Field(_ => _.ShippingClass).Type<ShippingAddRefInputType>();
        descriptor.Field(_ => _.ShippingListServices).Type<ListType<ShippingAddRefInputType>>();
        // Both addresses are full CompanyInputType objects rather than references.
        descriptor.Field(_ => _.PartnerAddress).Type<CompanyInputType>();
        descriptor.Field(_ => _.DeliveryAddress).Type<CompanyInputType>();
        descriptor.Field(_ => _.PaymentMeans).Type<ListType<PaymentMeanInputType>>();
        // NonNullType makes Items required: a request that omits it or passes null fails
        // validation, although an empty list still passes.
        descriptor.Field(_ => _.Items).Type<NonNullType<ListType<StockItemInputType>>>();
        descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
        // Document-level user fields use their own InStoreDocumentUserFieldInputType, separate
        // from the StockItemUserFieldInputType used on each item.
        descriptor.Field(_ => _.UserFields).Type<ListType<InStoreDocumentUserFieldInputType>>();
    }
}
