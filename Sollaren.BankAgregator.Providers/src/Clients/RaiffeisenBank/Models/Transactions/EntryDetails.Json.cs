using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;

/// <summary>
/// Wraps a single transaction's details; if the JSON omits them the property stays null.
/// </summary>
public record EntryDetails
{
    /// <summary>
    /// Gets or sets the entry transaction details.
    /// </summary>
    /// <remarks>
    /// The entry transaction details.
    /// </remarks>
    [JsonPropertyName("transactionDetails")]
    public TransactionDetails? TransactionDetails { get; set; }
}
