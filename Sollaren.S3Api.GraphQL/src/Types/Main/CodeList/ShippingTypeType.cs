/*
 * Exposes a shipping type record (shortcut, name and note) as a GraphQL type. ShippingType returns
 * a list of these from its Types field, filtered by shipper Id. No read policy is set here.
 */
#nullable disable
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.Types.Main.CodeList;

public class ShippingTypeType : BaseS3ObjectType<IShippingType>
{
    protected override void Configure(IObjectTypeDescriptor<IShippingType> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut)
            .Description("Alphanumeric identifier of the shipping type");

        descriptor.Field(_ => _.Name)
            .Description("Name of the shipping type");

        descriptor.Field(_ => _.Note)
            .Description("Note");
    }
}
