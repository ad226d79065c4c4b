/*
 * Sort input for a company's business address. It allows ordering by name and municipality, and by
 * the municipality's postal code through a nested sort type.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.GraphQL.SortInputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook.Parts
{
    public class CompanyBusinessAddressSortInputType : SortInputType<IGpsAddress>
    {
        protected override void Configure(ISortInputTypeDescriptor<IGpsAddress> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            // The name is a string literal rather than nameof, so renaming the class leaves the
            // schema type name that clients see unchanged.
            descriptor.Name("CompanyBusinessAddressSortInput");

            descriptor.Field(f => f.Name)
                .Type<DefaultSortEnumType>();

            descriptor.Field(f => f.Municipality)
                .Type<DefaultSortEnumType>();

            descriptor.Field(f => f.MunicipalityPostalCode)
                .Type<MunicipalityPostalCodeSubSortInputType>();
        }
    }
}
