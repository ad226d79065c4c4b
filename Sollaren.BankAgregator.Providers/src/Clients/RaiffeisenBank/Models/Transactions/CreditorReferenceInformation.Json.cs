using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;

/// <summary>
/// The three reference symbols stay strings, so leading zeros survive deserialization and must not
/// be parsed as numbers.
/// </summary>
public record CreditorReferenceInformation
{
    /// <summary>
    /// Gets or sets the account variable.
    /// </summary>
    /// <remarks>
    /// The account variable.
    /// </remarks>
    [JsonPropertyName("variable")]
    public string? Variable { get; set; }

    /// <summary>
    /// Gets or sets the account constant.
    /// </summary>
    /// <remarks>
    /// The account constant.
    /// </remarks>
    [JsonPropertyName("constant")]
    public string? Constant { get; set; }

    /// <summary>
    /// Gets or sets the account specific.
    /// </summary>
    /// <remarks>
    /// The account specific.
    /// </remarks>
    [JsonPropertyName("specific")]
    public string? Specific { get; set; }
}
