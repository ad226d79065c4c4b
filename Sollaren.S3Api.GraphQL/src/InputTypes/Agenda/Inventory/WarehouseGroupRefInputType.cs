/*
 * Defines the reference input for a warehouse group. Unlike the code-list references, ShortCut is
 * not marked non-null here, so its nullability follows the property.
 */
using System.Linq.Expressions;
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Inventory;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Inventory;

public class WarehouseGroupRefInputType : InputObjectType<WarehouseGroupRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<WarehouseGroupRef> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut);
    }
}
