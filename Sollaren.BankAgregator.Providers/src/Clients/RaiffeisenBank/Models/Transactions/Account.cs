using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;

/// <summary>
/// Any of the three identifiers may be absent from the payload and deserializes as null, so callers
/// must not assume an IBAN is present.
/// </summary>
public record Account
{
    /// <summary>
    /// Gets or sets the account IBAN.
    /// </summary>
    /// <remarks>
    /// The account IBAN.
    /// </remarks>
    [JsonPropertyName("iban")]
    public string? Iban { get; set; }

    /// <summary>
    /// Gets or sets the account number prefix.
    /// </summary>
    /// <remarks>
    /// The account number prefix.
    /// </remarks>
    [JsonPropertyName("accountNumberPrefix")]
    public string? AccountNumberPrefix { get; set; }

    /// <summary>
    /// Gets or sets the account number.
    /// </summary>
    /// <remarks>
    /// The account number.
    /// </remarks>
    [JsonPropertyName("accountNumber")]
    public string? AccountNumber { get; set; }
}
