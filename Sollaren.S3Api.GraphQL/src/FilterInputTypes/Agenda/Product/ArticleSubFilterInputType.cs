/*
 * Defines a minimal article filter that allows matching only on Id. Its explicit name,
 * ArticleSubFilterInputType, keeps it distinct in the schema from ArticleFilterInputType, which
 * binds the same IArticle.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Product;

internal class ArticleSubFilterInputType : FilterInputType<IArticle>
{
    protected override void Configure(IFilterInputTypeDescriptor<IArticle> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Name(nameof(ArticleSubFilterInputType));

        descriptor
            .Field(_ => _.Id);
    }
}
