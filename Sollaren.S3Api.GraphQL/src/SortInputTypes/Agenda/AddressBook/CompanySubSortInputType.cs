/*
 * Reduced company sort input for use inside other sort types, where a company can be ordered only
 * by Id.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook
{
    public class CompanySubSortInputType : SortInputType<ICompany>
    {
        protected override void Configure(ISortInputTypeDescriptor<ICompany> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            // This type and CompanySortInputType both bind ICompany, so the explicit name keeps
            // their generated schema names from colliding.
            descriptor.Name(nameof(CompanySubSortInputType));

            descriptor
                .Field(f => f.Id)
                .Type<DefaultSortEnumType>();
        }
    }
}
