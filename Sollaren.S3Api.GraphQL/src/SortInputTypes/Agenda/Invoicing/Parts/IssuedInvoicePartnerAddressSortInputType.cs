/*
 * Sort input for the partner address of an issued invoice. Clients order by the partner's company,
 * identification number or business address, and the company and address fields use their own
 * nested sort types.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Invoicing.Parts;

internal class IssuedInvoicePartnerAddressSortInputType : SortInputType<IPartnerAddress>
{
    protected override void Configure(ISortInputTypeDescriptor<IPartnerAddress> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // This type binds the same IPartnerAddress as ReceivedInvoicePartnerAddressSortInputType,
        // so its name must differ to keep schema type names unique.
        descriptor.Name("IssuedInvoicePartnerAddressSortInput");

        descriptor.Field(f => f.Company).Type<CompanySubSortInputType>();
        descriptor.Field(f => f.IdentificationNumber).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.BusinessAddress).Type<AddressSortInputType>();
    }
}
