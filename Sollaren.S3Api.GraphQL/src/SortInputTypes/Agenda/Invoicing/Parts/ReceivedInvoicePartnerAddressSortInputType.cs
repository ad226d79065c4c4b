/*
 * Sort input for the partner address of a received invoice. It exposes company, identification
 * number and business address, and company and address sort through nested types.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Invoicing.Parts;

internal class ReceivedInvoicePartnerAddressSortInputType : SortInputType<IPartnerAddress>
{
    protected override void Configure(ISortInputTypeDescriptor<IPartnerAddress> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // This type binds the same IPartnerAddress as the issued-invoice variant, so a separate
        // name avoids a schema type clash.
        descriptor.Name("ReceivedInvoicePartnerAddressSortInput");

        descriptor.Field(f => f.Company).Type<CompanySubSortInputType>();
        descriptor.Field(f => f.IdentificationNumber).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.BusinessAddress).Type<AddressSortInputType>();
    }
}
