/*
 * A single-member wrapper on the path from a transaction to its details.
 */
using System.Net.NetworkInformation;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    public class EntryDetails
    {
        public TransactionDetails TransactionDetails { get; set; }
    }
}
