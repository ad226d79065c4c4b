/*
 * Defines the reference form of AccountAssignmentAcc as a GraphQL input that holds only ShortCut.
 * ShortCut is a non-null string, so a reference cannot be sent without its key.
 */
using System.Linq.Expressions;
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class AccountAssignmentAccRefInputType : InputObjectType<AccountAssignmentAccRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<AccountAssignmentAccRef> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
    }
}
