/*
 * Defines a second IWarehouse sort input that allows ordering by Id only.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Inventory;

internal class WarehouseSubSortInputType : SortInputType<IWarehouse>
{
    protected override void Configure(ISortInputTypeDescriptor<IWarehouse> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // Setting the name keeps it separate from WarehouseSortInputType, which binds the same
        // model type.
        descriptor.Name("WarehouseSubSortInputType");

        descriptor.Field(f => f.Id).Type<DefaultSortEnumType>();
    }
}
