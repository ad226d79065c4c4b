/*
 * Describes the GraphQL input for deleting a bank statement, adding a required integer Id to the
 * base delete configuration.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using BankStatementModel = Sollaren.S3Api.Data.InputModels.Agenda.Accounting.BankStatement.BankStatement;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.BankStatement;

public class DeleteBankStatementInputType : BaseDeleteInputObjectType<BankStatementModel>
{
    protected override void Configure(IInputObjectTypeDescriptor<BankStatementModel> descriptor)
    {
        base.Configure(descriptor);

        // NonNullType makes GraphQL validation reject a delete input without an Id before any
        // resolver runs.
        descriptor.Field(_ => _.Id)
            .Type<NonNullType<IntType>>();
    }
}
