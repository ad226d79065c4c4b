/*
 * Provides a minimal ICompany filter whose single field is Id, limited to equality and inequality.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook
{
    public class CompanySubFilterInputType : FilterInputType<ICompany>
    {
        protected override void Configure(IFilterInputTypeDescriptor<ICompany> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            // An explicit name keeps this type apart in the schema from the fuller ICompany
            // filter, which binds the same interface.
            descriptor.Name(nameof(CompanySubFilterInputType));

            descriptor.Field(f => f.Id).Type<IdOperationFilterInputType>();
        }
    }
}
