using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Payments;

/// <summary>
/// TB Group Address structure for creditor postal address
/// </summary>
public record PostAddress
{
    /// <summary>
    /// Street of address line
    /// </summary>
    [JsonPropertyName("streetName")]
    public string? StreetName { get; set; }

    /// <summary>
    /// Building number in address line
    /// </summary>
    [JsonPropertyName("buildingNumber")]
    public string? BuildingNumber { get; set; }

    /// <summary>
    /// Town name in address line
    /// </summary>
    [JsonPropertyName("townName")]
    public string? TownName { get; set; }

    /// <summary>
    /// Postal code of address line
    /// </summary>
    [JsonPropertyName("postCode")]
    public string? PostCode { get; set; }

    /// <summary>
    /// Country of address line (2 characters, standard: ISO 3166-1)
    /// </summary>
    [JsonPropertyName("country")]
    public string? Country { get; set; }
}
