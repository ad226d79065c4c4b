/*
 * Top-level sort input for companies. It offers identification numbers, code, email and
 * last-change fields directly, and hands the business address and address group to nested sort
 * types. Because nested types are used, a client can order companies by, for example, the business
 * address municipality.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook.Parts;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook
{
    public class CompanySortInputType : SortInputType<ICompany>
    {
        protected override void Configure(ISortInputTypeDescriptor<ICompany> descriptor)
        {
            // Only the declared fields are sortable; all other ICompany properties are left out of
            // the schema.
            descriptor.BindFieldsExplicitly();

            descriptor.Field(f => f.Id)
                .Type<DefaultSortEnumType>();

            descriptor.Field(f => f.IdentificationNumber)
                .Type<DefaultSortEnumType>();

            descriptor.Field(f => f.VatIdentificationNumber)
                .Type<DefaultSortEnumType>();

            descriptor.Field(f => f.Code)
                .Type<DefaultSortEnumType>();

            descriptor.Field(f => f.Email)
                .Type<DefaultSortEnumType>();

            // The business address uses a sort type built over IGpsAddress, so only the address
            // fields listed in that type are offered here.
            descriptor.Field(f => f.BusinessAddress)
                .Type<CompanyBusinessAddressSortInputType>();

            // Address groups are sortable only by their Id, through the nested sub type.
            descriptor.Field(f => f.AddressGroup)
                .Type<AddressGroupSubSortInputType>();

            descriptor.Field(f => f.LastChangeDate)
                .Type<DefaultSortEnumType>();

            descriptor.Field(f => f.LastChangeTime)
                .Type<DefaultSortEnumType>();
        }
    }
}
