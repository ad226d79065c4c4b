using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;

/// <summary>
/// Has the same shape and JSON names as OrganisationIdentification, but it is a separate type, so a
/// field added to one must be added to the other too.
/// </summary>
public record IntermediaryInstitution
{
    /// <summary>
    /// Gets or sets the account name.
    /// </summary>
    /// <remarks>
    /// Account name owner.
    /// </remarks>
    [JsonPropertyName("name")]
    public string? Name { get; set; }

    /// <summary>
    /// Gets or sets the bic or bei number.
    /// </summary>
    /// <remarks>
    /// The bic or bei number.
    /// </remarks>
    [JsonPropertyName("bicOrBei")]
    public string? BicOrBei { get; set; }

    /// <summary>
    /// Gets or sets the bank code.
    /// </summary>
    /// <remarks>
    /// The bank code.
    /// </remarks>
    [JsonPropertyName("bankCode")]
    public string? BankCode { get; set; }

    /// <summary>
    /// Gets or sets the postal address.
    /// </summary>
    /// <remarks>
    /// The postal address.
    /// </remarks>
    [JsonPropertyName("postalAddress")]
    public PostalAddress? PostalAddress { get; set; }
}
