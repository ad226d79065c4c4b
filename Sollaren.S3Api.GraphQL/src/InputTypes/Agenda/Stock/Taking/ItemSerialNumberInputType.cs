/*
 * Exposes a serial-number entry of a stock-taking item as a GraphQL input with description,
 * production date and bar code, each typed from its CLR property.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Taking;

using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Taking;

internal class ItemSerialNumberInputType : InputObjectType<ItemSerialNumber>
{
    protected override void Configure(IInputObjectTypeDescriptor<ItemSerialNumber> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.DateOfProduction);
        descriptor.Field(_ => _.BarCode);
    }
}
