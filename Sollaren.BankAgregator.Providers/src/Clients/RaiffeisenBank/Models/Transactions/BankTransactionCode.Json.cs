using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;

/// <summary>
/// The code is kept as the raw string the bank sends and is not checked against any known list
/// here.
/// </summary>
public record BankTransactionCode
{
    /// <summary>
    /// Gets or sets the transaction type
    /// </summary>
    /// <remarks>
    /// Describes transaction type (ACMT.023.001.010)
    /// </remarks>
    [JsonPropertyName("code")]
    public string? Code { get; set; }
}
