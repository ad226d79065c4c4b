/*
 * Abstract base GraphQL type for the shared alternative/accessory model; Accessory and Alternative
 * derive from it and set their own schema names. The stock read policy is applied to the type.
 * Scalar fields map straight from the model, while article and warehouse are built from the
 * component foreign keys through extension helpers.
 */
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock;

public abstract class AlternativeAccessoryType : BaseS3ObjectType<IAlternativeAccessory>
{
    protected override void Configure(IObjectTypeDescriptor<IAlternativeAccessory> descriptor)
    {
        base.Configure(descriptor);

        // Set here in the base Configure, so both derived types inherit the stock read policy.
        descriptor.AuthorizeWithAgenda(StockPolicy.ReadPolicy);

        descriptor.Field(x => x.Sequence)
          .Description("Sequence of component");

        descriptor.Field(x => x.Description)
          .Description("Description of component");

        descriptor.Field(x => x.ComponentAmount)
          .Description("Number of measuring units of component");

        descriptor.Field(x => x.AlternativeType)
          .Description("Type of alternative");

        descriptor.Field(x => x.IsSymetric)
          .Description("The variable determines whether it is a symetric link");

        // The article is not read from the model directly; AsArticleField is given the
        // ArticleComponent_FK selector to locate it, and the warehouse field below works the same
        // way with WarehouseComponent_FK.
        descriptor.Field(_ => _.Article)
          .AsArticleField<IAlternativeAccessory>(aa => aa.ArticleComponent_FK)
          .Description("Article of component");

        descriptor.Field(_ => _.Warehouse)
          .AsWarehouseField<IAlternativeAccessory>(aa => aa.WarehouseComponent_FK)
          .Description("Warehouse of component");
    }
}
