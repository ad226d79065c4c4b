/*
 * Exposes a shipping add record (type, shortcut, name and note) as a GraphQL type. ShippingType
 * lists these under its Adds field, filtered by shipper Id. No read policy is set here.
 */
#nullable disable
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.Types.Main.CodeList;

public class ShippingAddType : BaseS3ObjectType<IShippingAdd>
{
    protected override void Configure(IObjectTypeDescriptor<IShippingAdd> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Type)
            .Description("Type of the shipping add");

        descriptor.Field(_ => _.ShortCut)
            .Description("Alphanumeric identifier of the shipping add");

        descriptor.Field(_ => _.Name)
            .Description("Name of the shipping add");

        descriptor.Field(_ => _.Note)
            .Description("Note");
    }
}
