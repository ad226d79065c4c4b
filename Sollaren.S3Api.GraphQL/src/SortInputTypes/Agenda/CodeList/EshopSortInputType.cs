/*
 * Defines which IEshop properties a GraphQL client may sort by, each with a plain ascending or
 * descending choice, so e-shop records can be ordered by identifiers, name, sequence, the Shoptet
 * fields or last change.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class EshopSortInputType : SortInputType<IEshop>
{
    protected override void Configure(ISortInputTypeDescriptor<IEshop> descriptor)
    {
        // Only the fields listed below appear in the sort input; any other IEshop property stays
        // unsortable.
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Guid).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.ShopId).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.ShopType).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.ShopSequence).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.ShopName).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Shoptet_Id).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Shoptet_Email).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.LastChange).Type<DefaultSortEnumType>();
    }
}
