/*
 * Wraps a sequence of bank transactions, which stays null until set.
 */
using System.Collections.Generic;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class AccountTransactions
    {
        public IEnumerable<Transaction> Transactions { get; set; }
    }
}
