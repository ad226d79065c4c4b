/*
 * Declares the article fields clients may sort by; every listed field, including the item type and
 * the last change stamp, sorts with the plain ascending/descending enum.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Product;

internal class ArticleSortInputType : SortInputType<IArticle>
{
    protected override void Configure(ISortInputTypeDescriptor<IArticle> descriptor)
    {
        // Explicit binding means only the eight fields below appear in the sort input; any other
        // IArticle property cannot be sorted on unless it is added here.
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Id)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.Description)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.Shortcut)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.Plu)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.Catalogue)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.BarCode)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.ArticleItemType)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.LastChange)
            .Type<DefaultSortEnumType>();
    }
}
