/*
 * Defines the GraphQL type for a product charge line, gated by the article read policy. It exposes
 * the sequence and amount and resolves the component article and warehouse from the charge's
 * foreign keys through the shared extension helpers.
 */
using HotChocolate.Authorization;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Product;

public class ChargeType : BaseS3ObjectType<ICharge>
{
    protected override void Configure(IObjectTypeDescriptor<ICharge> descriptor)
    {
        base.Configure(descriptor);
		
        descriptor.AuthorizeWithAgenda(ArticlePolicy.ReadPolicy);

        descriptor.Field(@_ => @_.Sequence)
                  .Description("Sequence of charge");

        descriptor.Field(@_ => @_.ChargeAmount)
                  .Description("Number of measuring units of charge");

        // The article and warehouse fields take their keys from the component foreign-key columns
        // on the charge, not from navigation properties.
        descriptor.Field(_ => _.Article)
                  .AsArticleField<ICharge>(c => c.ComponentArticleFK)
                  .Description("Article of charge");

        descriptor.Field(_ => _.Warehouse)
                  .AsWarehouseField<ICharge>(c => c.ComponentWarehouseFK)
                  .Description("Warehouse of charge");
    }
}
