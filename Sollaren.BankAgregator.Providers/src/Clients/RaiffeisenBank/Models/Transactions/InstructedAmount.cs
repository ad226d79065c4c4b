using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;

/// <summary>
/// Value and ExchangeRate are non-nullable decimals, so a missing field deserializes as zero and
/// cannot be told apart from a real zero.
/// </summary>
public record InstructedAmount
{
    /// <summary>
    /// Gets or sets the value amount.
    /// </summary>
    /// <remarks>
    /// The value amount.
    /// </remarks>
    [JsonPropertyName("value")]
    public decimal Value { get; set; }

    /// <summary>
    /// Gets or sets the currency.
    /// </summary>
    /// <remarks>
    /// The currency.
    /// </remarks>
    [JsonPropertyName("currency")]
    public string? Currency { get; set; }

    /// <summary>
    /// Gets or sets the exchange rate.
    /// </summary>
    /// <remarks>
    /// The exchange rate.
    /// </remarks>
    [JsonPropertyName("exchangeRate")]
    public decimal ExchangeRate { get; set; }
}
