/*
 * Groups the transaction, counter-value and instructed amounts; currency exchange stays an untyped
 * object, so its shape is not checked.
 */
using System.Net.NetworkInformation;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class AmountDetails
    {
        public Amount TransactionAmount { get; set; }
        public Amount CounterValueAmount { get; set; }
        public Amount InstructedAmount { get; set; }
        public object CurrencyExchange { get; set; }
    }
}
