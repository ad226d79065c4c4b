/*
 * Exposes an e-shop item category entry as the GraphQL object type CategoryWarehouseStocks. It
 * maps the change timestamp and the publish and delete flags directly, and reaches the article and
 * the warehouse through shared extension helpers that each receive the matching foreign-key
 * selector.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList
{
    public class CategoryWarehouseStocks : BaseS3ObjectType<IEshopItemCategory>
    {
        protected override void Configure(IObjectTypeDescriptor<IEshopItemCategory> descriptor)
        {
            base.Configure(descriptor);
            // The schema name is set explicitly, so it is this string rather than one derived by
            // the framework from the class or the wrapped interface.
            descriptor.Name("CategoryWarehouseStocks");

            descriptor.Field(_ => _.LastChange)
                .Description("Date and time of last record change");
            descriptor.Field(_ => _.IsNoPublic)
                .Description("Do not publish the warehouse stock placed in the category");
            descriptor.Field(_ => _.IsDeleted)
                .Description("Remove warehouse stock on next transfer");
            // Article_FK is the key the helper uses to reach the linked article.
            descriptor.Field(_ => _.Article)
                .AsArticleField<IEshopItemCategory>(a => a.Article_FK)
                .Description("Article");
            descriptor.Field(_ => _.Warehouse)
                .AsWarehouseField<IEshopItemCategory>(a => a.Warehouse_FK)
                .Description("Warehouse stock");
        }
    }
}
