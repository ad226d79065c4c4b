/*
 * One page of transactions from the "transactions" JSON array, with paging fields inherited from
 * PagedResults.
 */
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Base;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class TransactionList : PagedResults
{
    [JsonPropertyName("transactions")]
    public IEnumerable<Transaction> Transactions { get; set; }
}
