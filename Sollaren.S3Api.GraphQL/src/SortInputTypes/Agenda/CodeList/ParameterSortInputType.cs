/*
 * Allows IParameter results to be ordered by Id, Name or UserType, ascending or descending;
 * because fields are bound explicitly, no other parameter property can be used for sorting.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class ParameterSortInputType : SortInputType<IParameter>
{
    protected override void Configure(ISortInputTypeDescriptor<IParameter> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Id).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Name).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.UserType).Type<DefaultSortEnumType>();
    }
}
