/*
 * Lets order document queries sort a delivery address only through its nested Address fields.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Order;

internal class OrderDocumentDeliveryAddressSortInputType : SortInputType<IDeliveryAddress>
{
    protected override void Configure(ISortInputTypeDescriptor<IDeliveryAddress> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        // The explicit name keeps this type apart from the in-store delivery address sort type,
        // which binds the same interface.
        descriptor.Name("OrderDocumentDeliveryAddressSortInput");

        descriptor.Field(f => f.Address)
            .Type<Base.AddressSortInputType>();
    }
}
