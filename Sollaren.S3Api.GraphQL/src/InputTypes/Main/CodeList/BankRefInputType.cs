/*
 * Input type that refers to a bank by its code. Code is the one field declared here and must be a
 * non-null string.
 */
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

public class BankRefInputType : InputObjectType<BankRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<BankRef> descriptor)
    {
        base.Configure(descriptor);
        
        descriptor
            .Field(_ => _.Code)
            .Type<NonNullType<StringType>>();
    }
}
