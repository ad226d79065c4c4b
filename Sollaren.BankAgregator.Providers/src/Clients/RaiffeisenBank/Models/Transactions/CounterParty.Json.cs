using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;

/// <summary>
/// Every member is nullable, and JSON fields that are missing leave them null, so nested lookups
/// such as the postal address need null checks.
/// </summary>
public record CounterParty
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
    /// Gets or sets the counter party postal address
    /// </summary>
    /// <remarks>
    /// The counter party postal address.
    /// </remarks>
    [JsonPropertyName("postalAddress")]
    public PostalAddress? PostalAddress { get; set; }

    /// <summary>
    /// Gets or sets the counter party organisation identification.
    /// </summary>
    /// <remarks>
    /// The counter party organisation identification.
    /// </remarks>
    [JsonPropertyName("organisationIdentification")]
    public OrganisationIdentification? OrganisationIdentification { get; set; }

    /// <summary>
    /// Gets or sets the counter party account.
    /// </summary>
    /// <remarks>
    /// The counter party account.
    /// </remarks>
    [JsonPropertyName("account")]
    public Account? Account { get; set; }
}
