/*
 * Wraps the transaction details of an entry; Transaction reaches them only through this object.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class EntryDetails
{
    [JsonPropertyName("transactionDetails")]
    public TransactionDetails? TransactionDetails { get; set; }
}
