/*
 * Defines the GraphQL filter input for an order document's delivery address.
 * OrderDocumentFilterInputType uses it as the type of its DeliveryAddress field, so orders can be
 * filtered by conditions on the nested address.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Order;

internal class OrderDocumentDeliveryAddressFilterInputType : FilterInputType<IDeliveryAddress>
{
    protected override void Configure(IFilterInputTypeDescriptor<IDeliveryAddress> descriptor)
    {
        // Only the fields declared below become filterable, and every other IDeliveryAddress
        // member stays out of the schema.
        descriptor.BindFieldsExplicitly();

        // This name keeps the type apart from IssuedInvoiceDeliveryAddressFilterInput, which wraps
        // the same interface.
        descriptor
            .Name("OrderDocumentDeliveryAddressFilterInput");

        descriptor
            .Field(_ => _.Address)
            .Type<AddressFilterInputType>();

        descriptor
            .AllowAnd(true)
            .AllowOr(true)
            ;
    }
}
