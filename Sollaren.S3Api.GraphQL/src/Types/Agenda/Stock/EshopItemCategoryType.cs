/*
 * Describes how a stock item is placed in an e-shop category, as a GraphQL type guarded by the
 * e-shop read policy. Scalar fields map directly from the model. Category and Eshop are resolved
 * against the S3 database context by looking up the foreign keys stored on the parent object.
 */
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock;

public class EshopItemCategoryType : BaseS3ObjectType<IEshopItemCategory>
{
    protected override void Configure(IObjectTypeDescriptor<IEshopItemCategory> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(EshopPolicy.ReadPolicy);

        descriptor.Field(x => x.LastChange)
          .Description("Date of last record change");

        descriptor.Field(x => x.IsNoPublic)
          .Description("Do not publish the warehouse stock placed in the category");

        descriptor.Field(x => x.IsDeleted)
          .Description("Remove warehouse stock on next transfer");

        descriptor.Field(_ => _.Category)
          .Type<EshopCategoryType>()
          .ResolveOnS3DbContext((context, s3context) =>
          {
              // The key is read from the parent before the query is built; FirstOrDefault gives
              // the default value (null) when no category has that Id, so the field resolves empty
              // instead of throwing.
              var category_FK = context.Parent<IEshopItemCategory>().Category_FK;

              return s3context.EshopCategories
               .FirstOrDefault(s => s.Id == category_FK);
          })
          .Description("E-shop category in which the stock is placed");

        descriptor.Field(_ => _.Eshop)
          .Type<EshopType>()
          .ResolveOnS3DbContext((context, s3context) =>
          {
              // Same lookup pattern as the category: the parent's Eshop_FK is matched against
              // Eshops by Id, and no match yields the default value.
              var eshop_FK = context.Parent<IEshopItemCategory>().Eshop_FK;

              return s3context.Eshops
               .FirstOrDefault(s => s.Id == eshop_FK);
          })
          .Description("E-shop in which the stock is placed");
    }
}
