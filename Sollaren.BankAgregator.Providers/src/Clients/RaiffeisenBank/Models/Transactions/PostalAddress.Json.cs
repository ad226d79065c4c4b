using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;

/// <summary>
/// Unlike the other models this is a class, not a record, so two instances compare by reference
/// rather than by value. Every field is an optional string.
/// </summary>
public class PostalAddress
{
    /// <summary>
    /// Gets or sets the account street.
    /// </summary>
    /// <remarks>
    /// Account post address street.
    /// </remarks>
    [JsonPropertyName("street")]
    public string? Street { get; set; }

    /// <summary>
    /// Gets or sets the account city.
    /// </summary>
    /// <remarks>
    /// Account post address city.
    /// </remarks>
    [JsonPropertyName("city")]
    public string? City { get; set; }

    /// <summary>
    /// Gets or sets the account country.
    /// </summary>
    /// <remarks>
    /// Account post address country.
    /// </remarks>
    [JsonPropertyName("country")]
    public string? Country { get; set; }

    /// <summary>
    /// Gets or sets the short address.
    /// </summary>
    /// <remarks>
    /// The short address.
    /// </remarks>
    [JsonPropertyName("shortAddress")]
    public string? ShortAddress { get; set; }
}
