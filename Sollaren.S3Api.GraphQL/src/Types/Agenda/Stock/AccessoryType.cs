/*
 * Exposes the shared alternative/accessory model under the GraphQL name Accessory, adding nothing
 * beyond the fields and read policy set by its base type.
 */
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock;

public class AccessoryType : AlternativeAccessoryType
{
    protected override void Configure(IObjectTypeDescriptor<IAlternativeAccessory> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Name("Accessory");
    }
}
