/*
 * Defines the GraphQL input for deleting a bank account or cash box record, which extends the
 * shared delete input base.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class DeleteBankAccountCashBoxInputType : BaseDeleteInputObjectType<BankAccountCashBox>
    {
        protected override void Configure(IInputObjectTypeDescriptor<BankAccountCashBox> descriptor)
        {
            base.Configure(descriptor);

            // The only field this type adds is ShortCut, and it is declared non-null, so a delete
            // request must name it.
            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        }
    }
}
