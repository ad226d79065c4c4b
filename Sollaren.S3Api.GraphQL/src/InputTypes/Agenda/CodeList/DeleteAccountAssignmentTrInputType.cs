/*
 * Defines the GraphQL input for deleting an AccountAssignmentTr record on the shared delete input
 * base, using a shortcut as its key.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class DeleteAccountAssignmentTrInputType : BaseDeleteInputObjectType<AccountAssignmentTr>
    {
        protected override void Configure(IInputObjectTypeDescriptor<AccountAssignmentTr> descriptor)
        {
            base.Configure(descriptor);

            // A null or absent ShortCut fails schema validation, because the field is wrapped in
            // NonNullType.
            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        }
    }
}
