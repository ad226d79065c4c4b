/*
 * Input type that refers to a state by its code. Code is the single field declared here and must
 * be non-null.
 */
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

public class StateRefInputType : InputObjectType<StateRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<StateRef> descriptor)
    {
        base.Configure(descriptor);
        
        descriptor
            .Field(_ => _.Code)
            .Type<NonNullType<StringType>>();
    }
}
