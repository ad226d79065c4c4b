/*
 * Exposes an e-shop category record as a GraphQL object type, gated by the e-shop read policy.
 * Plain properties pass straight through with descriptions. Three relation fields are resolved by
 * querying the S3 database context with keys taken from the parent category.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Extensions;
using Eshop = Sollaren.S3Api.Data.Models.Agenda.CodeList.Eshop;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class EshopCategoryType : BaseS3ObjectType<IEshopCategory>
{
    protected override void Configure(IObjectTypeDescriptor<IEshopCategory> descriptor)
    {
        base.Configure(descriptor);

        // Uses the same read policy as EshopType, so the two linked types are gated by the same
        // rule.
        descriptor
            .AuthorizeWithAgenda(Abstraction.EntityPolicy.EshopPolicy.ReadPolicy);
        
        descriptor
            .Field(_ => _.LastChange)
            .Description("Date and time of last record change");
        descriptor
            .Field(_ => _.Type)
            .Description("Type of category");
        descriptor
            .Field(_ => _.Name)
            .Description("Name of category");
        descriptor
            .Field(_ => _.Description)
            .Description("Description of category");
        descriptor
            .Field(_ => _.Note)
            .Description("Note");
        descriptor
            .Field(_ => _.IsNoPublic)
            .Description("Do not publish the warehouse stock placed in the category");
        descriptor
            .Field(_ => _.EshopCategoryGuid)
            .Description("Unique category identifier in Shoptet (GUID)");
        // The warehouse group is looked up by the WarehouseGroup_FK key through the
        // AsWarehouseGroupField extension, not taken from the navigation value.
        descriptor
            .Field(_ => _.WarehouseGroup)
            .AsWarehouseGroupField<IEshopCategory>(ec => ec.WarehouseGroup_FK)
            .Description("Warehouse group");
        descriptor
            .Field(_ => _.Eshop)
            .Type<EshopType>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // The key is copied into a local so the query captures a plain value.
                // FirstOrDefault yields null when no e-shop has that Id, so the field resolves to
                // null.
                var eshop_FK = context.Parent<IEshopCategory>().Eshop_FK;
                return s3context.Eshops
                    .FirstOrDefault(p => p.Id == eshop_FK);
            })
            .Description("E-shop in which the stock is placed");
        descriptor
            .Field(_ => _.Parent)
            .Type<EshopCategoryType>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // A category whose Parent_Id matches no row resolves Parent to null.
                var parent_Id = context.Parent<IEshopCategory>().Parent_Id;
                return s3context.EshopCategories
                    .FirstOrDefault(p => p.Id == parent_Id);
            })
            .Description("Parent e-shop category");
        
        descriptor
            .Field(_ => _.CategoryWarehouseStocks)
            .Type<ListType<CategoryWarehouseStocks>>()
            .ResolveOnS3DbContext<IQueryable<IEshopItemCategory>>((context, s3context) =>
            {
                var c = context.Parent<IEshopCategory>();
                var eshop_FK = c.Eshop_FK;
                var category_FK = c.Id;
                // Both keys must match: for category Id 7 in e-shop 2, a link with Eshop_FK 2 and
                // Category_FK 7 is returned, but one with Category_FK 7 under e-shop 3 is not.
                return s3context.EshopItemCategories
                    .Where(ec => ec.Eshop_FK == eshop_FK && ec.Category_FK == category_FK);
            })
            .Description("Warehouse stocks placed in the e-shop category");
    }
}
