/*
 * Article sort input reduced to the Id field, registered under its own name so it can coexist with
 * the full article sort type over the same interface.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Product;

internal class ArticleSubSortInputType : SortInputType<IArticle>
{
    protected override void Configure(ISortInputTypeDescriptor<IArticle> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Name($"ArticleSubSortInputType");

        descriptor.Field(f => f.Id)
            .Type<DefaultSortEnumType>();
    }
}
