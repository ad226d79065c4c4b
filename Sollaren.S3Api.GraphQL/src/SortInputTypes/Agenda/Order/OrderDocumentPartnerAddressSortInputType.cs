/*
 * Defines the partner address sort input for order documents: clients may sort by company,
 * identification number or business address, with company and address handing off to their own
 * nested sort types.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Order;

internal class OrderDocumentPartnerAddressSortInputType : SortInputType<IPartnerAddress>
{
    protected override void Configure(ISortInputTypeDescriptor<IPartnerAddress> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Name("OrderDocumentPartnerAddressSortInput");

        descriptor.Field(f => f.Company)
            .Type<AddressBook.CompanySubSortInputType>();

        descriptor.Field(f => f.IdentificationNumber)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.BusinessAddress)
            .Type<Base.AddressSortInputType>();
    }
}
