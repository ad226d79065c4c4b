/*
 * Delivery address sort input for in-store documents, exposing only the nested Address fields
 * under the name InStoreDocumentDeliveryAddressSortInput, which keeps it apart from the order
 * document variant over the same interface.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Stock.Document.Parts;

internal class InStoreDocumentDeliveryAddressSortInputType : SortInputType<IDeliveryAddress>
{
    protected override void Configure(ISortInputTypeDescriptor<IDeliveryAddress> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Name("InStoreDocumentDeliveryAddressSortInput");

        descriptor.Field(f => f.Address)
            .Type<Base.AddressSortInputType>();
    }
}
