namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// typ transakce podle interních návazných dat Seyforu
    /// </summary>
    public enum TransactionType
    {
        /// <summary>
        /// příchozí transakce
        /// </summary>
        Income = 1,

        /// <summary>
        /// odchozí transakce
        /// </summary>
        Expense = 2
    }
}
