/*
 * Input type that refers to a shipping address by its ShortCut. That field is declared here as a
 * required string.
 */
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

public class ShippingAddRefInputType : InputObjectType<ShippingAddRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<ShippingAddRef> descriptor)
    {
        base.Configure(descriptor);
        
        descriptor
            .Field(_ => _.ShortCut)
            .Type<NonNullType<StringType>>();
    }
}
