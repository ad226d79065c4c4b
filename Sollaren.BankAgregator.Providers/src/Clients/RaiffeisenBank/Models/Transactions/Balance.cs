/*
 * A balance with its type, credit or debit flag and amount; the date and last committed
 * transaction stay raw strings.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class Balance
    {
        public string BalanceType { get; set; }
        public string CreditDebitIndication { get; set; }
        public string Date { get; set; }
        public string LastCommittedTransaction { get; set; }
        public Amount Amount { get; set; }
    }
}
