/*
 * Exposes a bank account on a bank statement as a GraphQL object type over IBankAccount, adding
 * the account number and bank code to whatever the base type configures.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.BankStatement;

public class BankAccountType : BaseS3ObjectType<IBankAccount>
{
    protected override void Configure(IObjectTypeDescriptor<IBankAccount> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Name("BankStatementBankAccount");

        descriptor.Field(x => x.AccountNumber)
            .Description("Account number");
        
        descriptor.Field(x => x.BankCode)
            .Description("Bank code");
    }
}
