/*
 * Defines the GraphQL input for deleting an AccountMovement record on the shared delete input
 * base.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class DeleteAccountMovementInputType : BaseDeleteInputObjectType<AccountMovement>
    {
        protected override void Configure(IInputObjectTypeDescriptor<AccountMovement> descriptor)
        {
            base.Configure(descriptor);

            // The record to delete is picked by its shortcut, which must be present and non-null.
            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        }
    }
}
