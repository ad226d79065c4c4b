/*
 * Describes the GraphQL input shape for updating an order document, using HotChocolate. Being
 * abstract and generic over OrderDocument, it lets each concrete order type reuse one field list.
 * Configure runs the base setup first, then binds each property of the model. Some properties are
 * given explicit input types: nested company objects, reference types or typed lists.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using HotChocolate.Types;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

public abstract class UpdateOrderDocumentInputType<T> : BaseUpdateInputObjectType<T>
    where T : OrderDocument
{
    protected override void Configure(IInputObjectTypeDescriptor<T> descriptor)
    {
        // Running the base setup first keeps the fields configured by BaseUpdateInputObjectType;
        // removing this call would drop them from every derived type.
        base.Configure(descriptor);

        descriptor.Field(s => s.DocumentNumber);
        descriptor.Field(s => s.Description);
        descriptor.Field(s => s.Note);
        descriptor.Field(s => s.TextBeforePrices);
        descriptor.Field(s => s.TextBehindPrices);
        descriptor.Field(s => s.DateOfIssue);
        descriptor.Field(s => s.DateOfSettleBy);
        descriptor.Field(s => s.DateOfSettled);
        // Both addresses take the full company input shape rather than a reference, so callers
        // send nested address data.
        descriptor.Field(s => s.DeliveryAddress).Type<CompanyInputType>();
        descriptor.Field(s => s.PartnerAddress).Type<CompanyInputType>();
        descriptor.Field(s => s.IsFinalRecipient);
        // Linked records (series, centre, job order, operation, dispatch country, currency) use
        // the matching RefInputType, while unmarked properties keep the type HotChocolate infers
        // from the model.
        descriptor.Field(s => s.NumericalSerie).Type<NumericalSerieRefInputType>();
        descriptor.Field(s => s.NumericalSerieSequence);
        descriptor.Field(s => s.Centre).Type<CentreRefInputType>();
        descriptor.Field(s => s.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(s => s.Operation).Type<OperationRefInputType>();
        descriptor.Field(s => s.IssuedUser);
        descriptor.Field(s => s.IsNotReserved);
        descriptor.Field(s => s.IsFixedPrices);
        descriptor.Field(s => s.PaymentMethod);
        descriptor.Field(s => s.ShippingMethod);
        descriptor.Field(s => s.DocumentTitle);
        descriptor.Field(s => s.DateOfSettleFirst);
        descriptor.Field(s => s.DocumentType);
        descriptor.Field(s => s.ReceivedDocumentNumber);
        descriptor.Field(s => s.VariableSymbol);
        descriptor.Field(s => s.IsNoteDisplayed);
        descriptor.Field(s => s.TransactionType);
        descriptor.Field(s => s.DeliveryTerm);
        descriptor.Field(s => s.TypeOfTransport);
        descriptor.Field(s => s.DestinationDispatchCountry).Type<StateRefInputType>();
        // This is the only field here passed through RestrictForSkLegislation, an extension from
        // this project's GraphQL extensions.
        descriptor.Field(s => s.WithoutVatIdentificationNumber).RestrictForSkLegislation();
        descriptor.Field(s => s.DifferentVatIdentificationNumber);
        descriptor.Field(s => s.Currency).Type<CurrencyRefInputType>();
        // Each collection is a ListType of its part input type, so every element is checked
        // against that shape.
        descriptor.Field(s => s.Items).Type<ListType<OrderDocumentItemInputType>>();
        descriptor.Field(s => s.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
        descriptor.Field(s => s.UserFields).Type<ListType<OrderDocumentUserFieldInputType>>();
    }
}
