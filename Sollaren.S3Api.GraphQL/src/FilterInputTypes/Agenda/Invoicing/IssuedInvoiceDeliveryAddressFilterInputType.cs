/*
 * Defines the GraphQL filter input for an issued invoice's delivery address. Clients can filter
 * only on the nested address, and can combine conditions with and/or.
 */
using HotChocolate.Data.Filters;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Invoicing;

internal class IssuedInvoiceDeliveryAddressFilterInputType : FilterInputType<IDeliveryAddress>
{
    protected override void Configure(IFilterInputTypeDescriptor<IDeliveryAddress> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        // The explicit name is needed because OrderDocumentDeliveryAddressFilterInputType also
        // binds IDeliveryAddress, and two types sharing one name cannot coexist in a schema.
        descriptor
            .Name("IssuedInvoiceDeliveryAddressFilterInput");

        descriptor
            .Field(_ => _.Address)
            .Type<AddressFilterInputType>();

        descriptor
            .AllowAnd(true)
            .AllowOr(true);
    }
}
