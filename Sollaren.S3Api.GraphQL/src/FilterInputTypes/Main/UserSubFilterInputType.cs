/*
 * Filters IUser by Id only; explicit binding hides every other property, and the fixed name sets
 * it apart from any other IUser filter type.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Main;

/// <summary>
/// IUser - Typ vnoreného filtru
/// </summary>
class UserSubFilterInputType : FilterInputType<IUser>
{
    protected override void Configure(IFilterInputTypeDescriptor<IUser> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        descriptor.Name("UserSubFilterInputType");

        descriptor.Field(_ => _.Id);
    }
}
