/*
 * Exposes the year, prefix, number and name of a numerical series as sortable fields, each
 * ascending or descending; BindFieldsExplicitly keeps every other INumericalSerie property out of
 * the sort input.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class NumericalSerieSortInputType : SortInputType<INumericalSerie>
{
    protected override void Configure(ISortInputTypeDescriptor<INumericalSerie> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Year).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Prefix).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Number).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Name).Type<DefaultSortEnumType>();
    }
}
