/*
 * Defines a GraphQL sort input for IWarehouse that orders by Id, Name, Code or LastChange, each
 * ascending or descending. No name is set, so the schema uses the default derived name.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Inventory;

internal class WarehouseSortInputType : SortInputType<IWarehouse>
{
    protected override void Configure(ISortInputTypeDescriptor<IWarehouse> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Id).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Name).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Code).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.LastChange).Type<DefaultSortEnumType>();
    }
}
