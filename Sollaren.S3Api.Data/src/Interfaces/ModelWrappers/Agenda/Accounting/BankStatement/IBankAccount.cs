/*
 * Pairs an account number with a bank code, both as plain strings with no typed structure.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement
{
    public interface IBankAccount
    {
        string AccountNumber { get; }

        string BankCode { get; }

    }
}
