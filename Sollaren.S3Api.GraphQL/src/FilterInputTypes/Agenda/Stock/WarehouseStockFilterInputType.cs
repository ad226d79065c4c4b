/*
 * Describes the filter a GraphQL query can apply to warehouse stock items. Identification and text
 * fields such as short cut, PLU, catalogue and bar code take exact equal or not-equal matches. The
 * article, warehouse and warehouse group are reached through their own nested filter objects, so
 * stock can be narrowed by properties of those related records. The last-change moment is filtered
 * as separate date and time parts, and and/or combinators allow conditions to be joined.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Inventory;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Product;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Stock
{
    internal class WarehouseStockFilterInputType : FilterInputType<IWarehouseStock>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IWarehouseStock> descriptor)
        {
            // Only the fields declared below appear in the schema; a new IWarehouseStock property
            // stays unfilterable until it is added here.
            descriptor.BindFieldsExplicitly();

            //-- Id
            descriptor.Field(f => f.Id)
                .Type<IdOperationFilterInputType>();

            //-- ShortCut
            descriptor.Field(f => f.ShortCut).Type<EqualNonEqualStringOperationFilterInputType>();

            //-- Description
            descriptor.Field(f => f.Description).Type<EqualNonEqualStringOperationFilterInputType>();

            //-- Plu
            descriptor.Field(f => f.Plu).Type<EqualNonEqualStringOperationFilterInputType>();

            //-- Catalogue
            descriptor.Field(f => f.Catalogue).Type<EqualNonEqualStringOperationFilterInputType>();

            //-- BarCode
            descriptor.Field(f => f.BarCode).Type<EqualNonEqualStringOperationFilterInputType>();

            //-- Article
            descriptor.Field(f => f.Article).Type<ArticleSubFilterInputType>();

            //-- Warehouse
            descriptor.Field(f => f.Warehouse).Type<WarehouseSubFilterInputType>();

            //-- WarehouseGroup
            descriptor.Field(f => f.WarehouseGroup).Type<WarehouseGroupSubFilterInputType>();

            //-- DateTime of last change - data record
            descriptor.Field(f => f.LastChangeDate).Type<DateOnlyFilterInputType>();
            descriptor.Field(f => f.LastChangeTime).Type<TimeOnlyFilterInputType>();

            //-- Wires
            descriptor.AllowAnd().AllowOr();
        }
    }
}
