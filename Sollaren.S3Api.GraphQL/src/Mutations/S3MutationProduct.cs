/*
 * Adds create, update and delete fields for articles to the GraphQL Mutation type as a
 * HotChocolate type extension. Each field declares a required "article" argument with its own
 * input type. The resolver reads that argument back as the same Article model and hands it to
 * IProductModifier, taken from the request services. The resulting IImportPromise is exposed as
 * ImportPromiseType, and every field is authorized with the article create/update policy. Create
 * and update also declare a definition XML transfer argument with the code "_KK" and forward its
 * value, while delete declares none and passes "_KK" itself.
 */
using HotChocolate.Types;
using Microsoft.Extensions.DependencyInjection;
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.Data.Modifiers.Agenda;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.Mutations
{
    /// <summary>
    /// Product mutations
    /// </summary>
    public class S3MutationProduct : ObjectTypeExtension<Mutation>
    {
        /// <summary>
        /// The argument name is declared by each field and read back by each resolver, so the two
        /// must stay equal or the resolver would look up an argument the field never declared.
        /// </summary>
        private const string ArticleArgumentName = "article";

        /// <summary>
        /// HotChocolate calls this while building the schema, and the fields added here are merged
        /// into the shared Mutation type alongside those of other Mutation extensions such as the
        /// stock mutations.
        /// </summary>
        protected override void Configure(IObjectTypeDescriptor<Mutation> descriptor)
        {
            base.Configure(descriptor);

            // CreateArticle
            descriptor.Field("createArticle")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<ArticleInputType>(ArticleArgumentName)
                .UseDefinitionXMLTransferArgument("_KK")
                .Resolve<IImportPromise>(context => context.Service<IProductModifier>().CreateArticleAsync(
                    context.ArgumentValue<Article>(ArticleArgumentName),
                    context.GetDefinitionXMLTransferArgumentValue()))
                .AuthorizeWithAgenda(ArticlePolicy.CreateUpdatePolicy);

            // UpdateArticle
            descriptor.Field("updateArticle")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateArticleInputType>(ArticleArgumentName)
                .UseDefinitionXMLTransferArgument("_KK")
                .AuthorizeWithAgenda(ArticlePolicy.CreateUpdatePolicy)
                .Resolve<IImportPromise>(context => context.Services
                    .GetService<IProductModifier>()!
                    .UpdateArticleAsync(context.ArgumentValue<Article>(ArticleArgumentName),
                        context.GetDefinitionXMLTransferArgumentValue()));

            // DeleteArticle
            descriptor.Field("deleteArticle")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteArticleInputType>(ArticleArgumentName)
                .AuthorizeWithAgenda(ArticlePolicy.CreateUpdatePolicy)
                .Resolve<IImportPromise>(context => context.Service<IProductModifier>().DeleteArticleAsync(
                    context.ArgumentValue<Article>(ArticleArgumentName),
                    "_KK"));
        }
    }
}
