/*
 * Describes one entry of an article's Components list: its amount and sequence, the component
 * article as a full ArticleInputType, and the warehouse as a reference input.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Inventory;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product;

public class ComponentInputType : InputObjectType<Component>
{
    protected override void Configure(IInputObjectTypeDescriptor<Component> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(_ => _.ComponentAmount);
        descriptor.Field(_ => _.Sequence);
        descriptor.Field(_ => _.Article).Type<ArticleInputType>();
        descriptor.Field(_ => _.Warehouse).Type<WarehouseRefInputType>();
    }
}
