/*
 * Input type that refers to a constant symbol by code. Code is declared here as a required,
 * non-null string.
 */
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

public class ConstantSymbolRefInputType : InputObjectType<ConstantSymbolRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<ConstantSymbolRef> descriptor)
    {
        base.Configure(descriptor);
        descriptor
            .Field(_ => _.Code)
            .Type<NonNullType<StringType>>();
    }
}
