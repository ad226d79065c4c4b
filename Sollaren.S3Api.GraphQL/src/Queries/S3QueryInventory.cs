/*
 * Extends the root Query type with a warehouses field over the Warehouses set of the S3 database
 * context, guarded by the read policy of StockListPolicy.
 */
using HotChocolate.Authorization;
using HotChocolate.Types;
using Sollaren.S3Api.GraphQL.Types.Agenda.Product;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Inventory;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Inventory;

namespace Sollaren.S3Api.GraphQL.Queries;

public class S3QueryInventory : ObjectTypeExtension<Query>
{
    protected override void Configure(IObjectTypeDescriptor<Query> descriptor)
    {
        base.Configure(descriptor);

        // The lambda returns the whole set; the paging, filtering and sorting middleware declared
        // above narrow it on each request from the query's arguments.
        descriptor.Field("warehouses")
                  .AuthorizeWithAgenda(EntityPolicy.StockListPolicy.ReadPolicy)
                  .UseOffsetPaging<WarehouseType>()
                  .UseFiltering<WarehouseFilterInputType>()
                  .UseSorting<WarehouseSortInputType>()
                  .ResolveOnS3DbContext(
                      context => context.Warehouses);
    }
}
