/*
 * Exposes the five user-defined values of a warehouse group as GraphQL fields on top of the shared
 * S3 object-type setup.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Inventory;

public class WarehouseGroupUserFieldType : BaseS3ObjectType<IWarehouseGroupUserField>
{
    protected override void Configure(IObjectTypeDescriptor<IWarehouseGroupUserField> descriptor)
    {
        // The base configuration runs first, so the fields below are added on top of it.
        base.Configure(descriptor);

        descriptor.Field(_ => _.Value1);
        descriptor.Field(_ => _.Value2);
        descriptor.Field(_ => _.Value3);
        descriptor.Field(_ => _.Value4);
        descriptor.Field(_ => _.Value5);
    }
}
