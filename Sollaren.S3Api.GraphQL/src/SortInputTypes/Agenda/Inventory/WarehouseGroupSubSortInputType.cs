/*
 * Declares a GraphQL sort input over IWarehouseGroup that lets clients sort only by Id, ascending
 * or descending, under the fixed schema name WarehouseGroupSubSortInputType.
 */
using Sollaren.S3Api.GraphQL.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Inventory;

internal class WarehouseGroupSubSortInputType : SortInputType<IWarehouseGroup>
{
    protected override void Configure(ISortInputTypeDescriptor<IWarehouseGroup> descriptor)
    {
        base.Configure(descriptor);
        // Without explicit binding, every IWarehouseGroup property would become sortable.
        descriptor.BindFieldsExplicitly();
        descriptor.Name("WarehouseGroupSubSortInputType");

        descriptor.Field(_ => _.Id).Type<DefaultSortEnumType>();
    }
}
