/*
 * Defines the reference form of AccountAssignmentTr as a GraphQL input that holds only ShortCut.
 * ShortCut is a non-null string, so a reference must always carry that key.
 */
using System.Linq.Expressions;
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class AccountAssignmentTrRefInputType : InputObjectType<AccountAssignmentTrRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<AccountAssignmentTrRef> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
    }
}
