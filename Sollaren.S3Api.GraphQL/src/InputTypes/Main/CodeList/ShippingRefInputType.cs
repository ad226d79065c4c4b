/*
 * Input type that refers to a shipping entry by ShortCut. ShortCut is declared as a non-null
 * string field.
 */
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

public class ShippingRefInputType : InputObjectType<ShippingRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<ShippingRef> descriptor)
    {
        base.Configure(descriptor);
        
        descriptor
            .Field(_ => _.ShortCut)
            .Type<NonNullType<StringType>>();
    }
}
