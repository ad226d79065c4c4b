using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Payments;

/// <summary>
/// TB Group Amount structure containing currency and amount value
/// </summary>
public record PostAmount
{
    /// <summary>
    /// Currency of payment amount (3 characters, standard: ISO 4217, required)
    /// </summary>
    [JsonPropertyName("currency")]
    public string Currency { get; set; } = null!;

    /// <summary>
    /// Amount value (decimal, standard: ISO 20022, required)
    /// </summary>
    [JsonPropertyName("amount")]
    public decimal Amount { get; set; }
}
