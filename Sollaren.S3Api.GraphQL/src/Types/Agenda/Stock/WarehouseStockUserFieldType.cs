/*
 * Exposes the ten value fields of a warehouse stock user-field record as a GraphQL object type,
 * after the base configuration runs.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock;

public class WarehouseStockUserFieldType : BaseS3ObjectType<IWarehouseStockUserField>
{
    protected override void Configure(IObjectTypeDescriptor<IWarehouseStockUserField> descriptor)
    {
        base.Configure(descriptor);

        // Each field is added without a description, so the schema shows only its name and
        // inferred type.
        descriptor.Field(x => x.Value1);
        descriptor.Field(x => x.Value2);
        descriptor.Field(x => x.Value3);
        descriptor.Field(x => x.Value4);
        descriptor.Field(x => x.Value5);
        descriptor.Field(x => x.GValue1);
        descriptor.Field(x => x.GValue2);
        descriptor.Field(x => x.GValue3);
        descriptor.Field(x => x.GValue4);
        descriptor.Field(x => x.GValue5);
    }
}
