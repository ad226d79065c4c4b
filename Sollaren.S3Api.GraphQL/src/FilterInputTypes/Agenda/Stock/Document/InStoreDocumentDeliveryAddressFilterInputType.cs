/*
 * Exposes an IDeliveryAddress filter whose only field is Address, delegated to the shared address
 * filter, with and/or combinators allowed.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Stock.Document
{
    internal class InStoreDocumentDeliveryAddressFilterInputType : FilterInputType<IDeliveryAddress>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IDeliveryAddress> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            // The fixed name lets this filter coexist in the schema with other filters over the
            // same interface.
            descriptor.Name("InStoreDocumentDeliveryAddressFilterInput");

            descriptor.Field(_ => _.Address).Type<AddressFilterInputType>();

            descriptor.AllowAnd().AllowOr();
        }
    }
}
