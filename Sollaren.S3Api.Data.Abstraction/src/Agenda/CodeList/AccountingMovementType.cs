/*
 * Splits accounting movements into incomes (0) and expenses (1).
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum AccountingMovementType
    {
        Incomes = 0,                  //amtIncome
        Expenses = 1                  //amtCosts
    }
}
