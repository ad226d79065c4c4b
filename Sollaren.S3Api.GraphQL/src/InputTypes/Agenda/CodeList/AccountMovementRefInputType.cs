/*
 * Defines the reference input for an account movement, which carries only ShortCut as a non-null
 * string. AccountAssignmentTrInputType nests it for its AccountMovement field.
 */
using System.Linq.Expressions;
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class AccountMovementRefInputType : InputObjectType<AccountMovementRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<AccountMovementRef> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
    }
}
