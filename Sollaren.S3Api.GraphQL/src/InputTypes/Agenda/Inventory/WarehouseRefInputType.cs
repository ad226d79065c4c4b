/*
 * Defines the reference input for a warehouse with Code and Guid fields. Neither field is marked
 * required here, so both take their type and nullability from their properties.
 */
using System.Linq.Expressions;
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Inventory;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Inventory;

public class WarehouseRefInputType : InputObjectType<WarehouseRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<WarehouseRef> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Code);
        descriptor.Field(_ => _.Guid);
    }
}
