/*
 * Declares the full sort input for ICentre, ordering by year, shortcut, name and last change. It
 * also declares a sub type exposing only ShortCut, which ActivitySortInputType nests under its
 * Centre field.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class CentreSortInputType
    : SortInputType<ICentre>
{
    protected override void Configure(ISortInputTypeDescriptor<ICentre> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor
            .Field(f => f.Year)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.ShortCut)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.Name)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.LastChange)
            .Type<DefaultSortEnumType>();
    }
}

internal class CentreSubSortInputType
    : SortInputType<ICentre>
{
    protected override void Configure(ISortInputTypeDescriptor<ICentre> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        // Naming the type after the class keeps it from colliding with CentreSortInputType, which
        // binds the same ICentre interface.
        descriptor
            .Name(nameof(CentreSubSortInputType));

        descriptor
            .Field(f => f.ShortCut)
            .Type<DefaultSortEnumType>();
    }
}
