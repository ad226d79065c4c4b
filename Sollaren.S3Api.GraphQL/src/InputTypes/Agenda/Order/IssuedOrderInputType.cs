/*
 * GraphQL input for an IssuedOrder that adds nothing beyond the OrderDocumentInputType
 * configuration.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

public class IssuedOrderInputType : OrderDocumentInputType<IssuedOrder>
{
    protected override void Configure(IInputObjectTypeDescriptor<IssuedOrder> descriptor)
    {
        base.Configure(descriptor);
    }
}
