/*
 * Classifies a journal transaction as income (0) or expense (1).
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting
{
    public enum JournalTrType
    {
        Income = 0,                     //jttI
        Expense = 1                     //jttV
    }
}
