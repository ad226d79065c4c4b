/*
 * Defines the GraphQL input shape that HotChocolate uses for order documents. Concrete input types
 * derive from it and supply their own document type T. Configure first runs the base type's
 * configuration, then binds each order-document property. Address, code-list reference, currency
 * and collection properties are given explicit input types, while the remaining fields get types
 * that HotChocolate infers from their CLR property types.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order.Parts;
using Sollaren.S3Api.GraphQL.Types;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

/// <summary>
/// The OrderDocument constraint lets the field lambdas reach its properties for any derived
/// document type.
/// </summary>
public abstract class OrderDocumentInputType<T> : BaseS3ObjectInputType<T>
    where T : OrderDocument {

    protected override void Configure(IInputObjectTypeDescriptor<T> descriptor) {
        // Calling base keeps whatever fields the base configuration registers, so they appear
        // alongside the order-document fields below.
        base.Configure(descriptor);

        descriptor.Field(x => x.DocumentNumber);
        descriptor.Field(x => x.Description);
        descriptor.Field(x => x.Note);
        descriptor.Field(x => x.TextBeforePrices);
        descriptor.Field(x => x.TextBehindPrices);

        descriptor.Field(x => x.DateOfIssue);
        descriptor.Field(x => x.DateOfSettleBy);
        descriptor.Field(x => x.DateOfSettled);

        // Delivery and partner addresses share CompanyInputType, so clients send both in the same
        // shape.
        descriptor.Field(x => x.DeliveryAddress)
            .Type<CompanyInputType>();

        descriptor.Field(x => x.PartnerAddress)
            .Type<CompanyInputType>();

        descriptor.Field(x => x.IsFinalRecipient);

        // Reference-like fields are bound to their Ref input types explicitly rather than left to
        // type inference.
        descriptor.Field(x => x.NumericalSerie)
            .Type<NumericalSerieRefInputType>();
        descriptor.Field(x => x.NumericalSerieSequence);
        descriptor.Field(x => x.Centre)
            .Type<CentreRefInputType>();
        descriptor.Field(x => x.JobOrder)
            .Type<JobOrderRefInputType>();
        descriptor.Field(x => x.Operation)
            .Type<OperationRefInputType>();
        descriptor.Field(x => x.IssuedUser);

        descriptor.Field(x => x.IsNotReserved);
        descriptor.Field(x => x.IsFixedPrices);

        descriptor.Field(x => x.PaymentMethod);
        descriptor.Field(x => x.ShippingMethod);
        descriptor.Field(x => x.DocumentTitle);
        descriptor.Field(x => x.DateOfSettleFirst);
        descriptor.Field(x => x.DocumentType);
        descriptor.Field(x => x.ReceivedDocumentNumber);
        descriptor.Field(x => x.VariableSymbol);
        descriptor.Field(x => x.IsNoteDisplayed);
        descriptor.Field(x => x.TransactionType);
        descriptor.Field(x => x.DeliveryTerm);
        descriptor.Field(x => x.TypeOfTransport);
        descriptor.Field(x => x.DestinationDispatchCountry)
            .Type<StateRefInputType>();

        // Only this field carries the RestrictForSkLegislation extension.
        descriptor
            .Field(x => x.WithoutVatIdentificationNumber)
            .RestrictForSkLegislation();

        descriptor.Field(x => x.DifferentVatIdentificationNumber);
        descriptor.Field(x => x.Currency)
            .Type<CurrencyRefInputType>();

        // ListType wraps each element input type so that every collection accepts a list of that
        // element shape.
        descriptor.Field(x => x.Items)
            .Type<ListType<OrderDocumentItemInputType>>();
        descriptor.Field(x => x.AttachedDocuments)
            .Type<ListType<AttachedDocumentInputType>>();
        descriptor.Field(x => x.UserFields)
            .Type<ListType<OrderDocumentUserFieldInputType>>();
    }
}
