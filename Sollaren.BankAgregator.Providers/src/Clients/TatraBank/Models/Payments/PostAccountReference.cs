using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Payments;

/// <summary>
/// TB Group Account Reference structure for debtor and creditor accounts
/// </summary>
public record PostAccountReference
{
    /// <summary>
    /// IBAN account number (string, standard: IBAN)
    /// </summary>
    [JsonPropertyName("iban")]
    public string? Iban { get; set; }

    /// <summary>
    /// BBAN (Basic Bank Account Number, string, standard: BBAN)
    /// </summary>
    [JsonPropertyName("bban")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Bban { get; set; }

    /// <summary>
    /// Account currency (3 characters, standard: ISO 4217)
    /// </summary>
    [JsonPropertyName("currency")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Currency { get; set; }
}
