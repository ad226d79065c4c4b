/*
 * Defines the GraphQL input for deleting an account chart entry on the shared delete base. The
 * entry is identified by an account number.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class DeleteAccountChartInputType : BaseDeleteInputObjectType<AccountChart>
    {
        protected override void Configure(IInputObjectTypeDescriptor<AccountChart> descriptor)
        {
            base.Configure(descriptor);

            // Account is a required integer rather than a string shortcut, so text values fail
            // validation.
            descriptor.Field(_ => _.Account).Type<NonNullType<IntType>>();
        }
    }
}
