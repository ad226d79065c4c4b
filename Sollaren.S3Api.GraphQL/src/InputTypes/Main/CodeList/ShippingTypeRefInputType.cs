/*
 * Internal input type that refers to a shipping type through its ShortCut. ShortCut is declared as
 * a required string.
 */
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

internal class ShippingTypeRefInputType : InputObjectType<ShippingTypeRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<ShippingTypeRef> descriptor)
    {
        base.Configure(descriptor);
        
        descriptor
            .Field(_ => _.ShortCut)
            .Type<NonNullType<StringType>>();
    }
}
