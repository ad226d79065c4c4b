/*
 * Holds the full sort type for IOperation lists, covering year, shortcut, name and last change,
 * and a sub type with only ShortCut for nesting inside other entities' sort inputs.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class OperationSortInputType : SortInputType<IOperation>
{
    protected override void Configure(ISortInputTypeDescriptor<IOperation> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Year).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.ShortCut).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Name).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.LastChange).Type<DefaultSortEnumType>();
    }
}

internal class OperationSubSortInputType : SortInputType<IOperation>
{
    protected override void Configure(ISortInputTypeDescriptor<IOperation> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // The name is set explicitly so the two sort types over IOperation do not resolve to one
        // schema name.
        descriptor.Name(nameof(OperationSubSortInputType));

        descriptor.Field(f => f.ShortCut).Type<DefaultSortEnumType>();
    }
}
