/*
 * Sort input for an issued invoice's delivery address. It exposes only the inner Address, whose
 * fields come from AddressSortInputType.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Invoicing.Parts;

internal class IssuedInvoiceDeliveryAddressSortInputType : SortInputType<IDeliveryAddress>
{
    protected override void Configure(ISortInputTypeDescriptor<IDeliveryAddress> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // The explicit name keeps this type distinct in the schema.
        descriptor.Name("IssuedInvoiceDeliveryAddressSortInput");

        descriptor.Field(f => f.Address).Type<AddressSortInputType>();
    }
}
