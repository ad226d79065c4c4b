/*
 * Tells whether a money account is a bank account (0) or a cash box (1).
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum BankAccountCashBoxType
    {
        BankAccount = 0,
        CashBox = 1
    }
}
