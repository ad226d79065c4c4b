/*
 * Defines the GraphQL type for a product component, gated by the article read policy. It exposes
 * sequence and amount and resolves the component's article and warehouse from its foreign keys
 * with the same helpers the charge type uses.
 */
using HotChocolate.Authorization;
using HotChocolate.Data;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Product;

public class ComponentType : BaseS3ObjectType<IComponent>
{
    protected override void Configure(IObjectTypeDescriptor<IComponent> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(ArticlePolicy.ReadPolicy);

        // Sequence and amount are exposed without descriptions, unlike the matching charge fields.
        descriptor.Field(@_ => @_.Sequence);
        descriptor.Field(@_ => @_.ComponentAmount);

        descriptor.Field(_ => _.Article)
                  .AsArticleField<IComponent>(c => c.ComponentArticleFK);

        descriptor.Field(_ => _.Warehouse)
                  .AsWarehouseField<IComponent>(c => c.ComponentWarehouseFK);

    }
}
