/*
 * Pairs a transaction's amount with its currency, reading the amount as decimal so JSON digits
 * stay exact.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Transactions;

public record TransactionAmount
{
    [JsonPropertyName("amount")]
    public decimal Amount { get; set; }

    [JsonPropertyName("currency")]
    public string Currency { get; set; }
}
