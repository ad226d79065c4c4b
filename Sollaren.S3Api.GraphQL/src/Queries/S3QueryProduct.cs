/*
 * Extends the root Query type with an articles field that reads the Articles set from the S3
 * database context behind the article read policy.
 */
using HotChocolate.Authorization;
using HotChocolate.Types;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Product;
using Sollaren.S3Api.GraphQL.Types.Agenda.Product;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Product;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;

namespace Sollaren.S3Api.GraphQL.Queries;

public class S3QueryProduct : ObjectTypeExtension<Query>
{
    protected override void Configure(IObjectTypeDescriptor<Query> descriptor)
    {
        base.Configure(descriptor);

        // Filtering and sorting follow paging in the chain, so they shape the set before offset
        // paging takes its page from it.
        descriptor.Field("articles")
                  .AuthorizeWithAgenda(EntityPolicy.ArticlePolicy.ReadPolicy)
                  .UseOffsetPaging<ArticleType>()
                  .UseFiltering<ArticleFilterInputType>()
                  .UseSorting<ArticleSortInputType>()
                  .ResolveOnS3DbContext(
                      context => context.Articles);
    }
}
