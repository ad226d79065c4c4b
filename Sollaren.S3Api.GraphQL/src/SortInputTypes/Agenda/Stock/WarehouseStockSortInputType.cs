/*
 * Declares the sort input for warehouse stock rows, mixing plain ascending or descending fields
 * with three nested ones. For Article, Warehouse and WarehouseGroup the client does not pick a
 * direction for the whole object but sorts by the fields that the matching sub sort input types
 * expose, so the order on those columns is controlled in those types.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Product;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Inventory;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Stock
{
    class WarehouseStockSortInputType : SortInputType<IWarehouseStock>
    {
        protected override void Configure(ISortInputTypeDescriptor<IWarehouseStock> descriptor)
        {
            // Explicit binding keeps every unlisted member of IWarehouseStock out of the sort
            // input.
            descriptor.BindFieldsExplicitly();
            descriptor.Field(f => f.ShortCut)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Description)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Plu)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Catalogue)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.BarCode)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Article).Type<ArticleSubSortInputType>();
            descriptor.Field(f => f.Warehouse).Type<WarehouseSubSortInputType>();
            descriptor.Field(f => f.WarehouseGroup).Type<WarehouseGroupSubSortInputType>();
            descriptor.Field(f => f.LastChangeDate)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.LastChangeTime)
                .Type<DefaultSortEnumType>();
        }
    }
}
