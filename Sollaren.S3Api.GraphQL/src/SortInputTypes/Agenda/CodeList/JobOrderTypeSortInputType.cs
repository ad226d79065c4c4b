/*
 * Provides the full sort type for IJobOrderType lists and a reduced sub type with only ShortCut,
 * which JobOrderSortInputType nests so job orders can be sorted by their type's shortcut.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class JobOrderTypeSortInputType : SortInputType<IJobOrderType>
{
    protected override void Configure(ISortInputTypeDescriptor<IJobOrderType> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.ShortCut).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Name).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.LastChange).Type<DefaultSortEnumType>();
    }
}

internal class JobOrderTypeSubSortInputType : SortInputType<IJobOrderType>
{
    protected override void Configure(ISortInputTypeDescriptor<IJobOrderType> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // Without its own name, this type would compete with JobOrderTypeSortInputType for the
        // name inferred from IJobOrderType.
        descriptor.Name(nameof(JobOrderTypeSubSortInputType));

        descriptor.Field(f => f.ShortCut).Type<DefaultSortEnumType>();
    }
}
