/*
 * Defines which fields of a stock taking document a GraphQL client may sort by. Hot Chocolate
 * builds this sort input from Configure when the schema is created, and each listed field takes an
 * ascending or descending value from DefaultSortEnumType.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Stock.Taking
{
    class StockTakingDocumentSortInputType : SortInputType<IStockTakingDocument>
    {
        protected override void Configure(ISortInputTypeDescriptor<IStockTakingDocument> descriptor)
        {
            // Only the fields named below become sortable; any other member of
            // IStockTakingDocument stays out of the sort input until it is added here.
            descriptor.BindFieldsExplicitly();
            descriptor.Field(f => f.Year)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Id)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.StockTakingId)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.StockTakingDocumentId)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Description)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.IssuedByEmployee)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.CheckedByEmployee)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.LastChangeDate)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.LastChangeTime)
                .Type<DefaultSortEnumType>();
        }
    }
}
