/*
 * Defines the GraphQL input for deleting an AccountAssignmentAcc record, keyed by a required
 * shortcut on top of the shared delete input base.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class DeleteAccountAssignmentAccInputType : BaseDeleteInputObjectType<AccountAssignmentAcc>
    {
        protected override void Configure(IInputObjectTypeDescriptor<AccountAssignmentAcc> descriptor)
        {
            // The base delete configuration runs first, then the key field is added.
            base.Configure(descriptor);

            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        }
    }
}
