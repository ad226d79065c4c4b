/*
 * Partner address sort input for in-store documents: sorting by company or business address goes
 * through their nested sort types, the identification number sorts directly, and the explicit name
 * keeps it from clashing with the order document variant.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Stock.Document.Parts;

internal class InStoreDocumentPartnerAddressSortInputType : SortInputType<IPartnerAddress>
{
    protected override void Configure(ISortInputTypeDescriptor<IPartnerAddress> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Name("InStoreDocumentPartnerAddressSortInput");

        descriptor.Field(f => f.Company)
            .Type<AddressBook.CompanySubSortInputType>();

        descriptor.Field(f => f.IdentificationNumber)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.BusinessAddress)
            .Type<Base.AddressSortInputType>();
    }
}
