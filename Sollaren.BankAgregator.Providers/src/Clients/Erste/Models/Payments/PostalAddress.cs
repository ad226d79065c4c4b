/*
 * Postal address of a payee or bank, with per-field limits checked by DataAnnotations validation:
 * street and town up to 35 characters, building number 25, post code 10.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class PostalAddress
{
    [JsonPropertyName("streetName")]
    [MaxLength(35)]
    public string? StreetName { get; set; }
    
    [JsonPropertyName("buildingNumber")]
    [MaxLength(25)]
    public string? BuildingNumber { get; set; }
    
    [JsonPropertyName("postCode")]
    [MaxLength(10)]
    public string? PostCode { get; set; }
    
    [JsonPropertyName("townName")]
    [MaxLength(35)]
    public string? TownName { get; set; }
    
    /// <summary>
    /// Length(2, 2) accepts only two-character country codes; a null value passes validation.
    /// </summary>
    [JsonPropertyName("country")]
    [Length(2, 2)]
    public string? Country { get; set; } = null!;

    /// <summary>
    /// MaxLength(2) here limits the number of address lines, not the length of each line.
    /// </summary>
    [JsonPropertyName("addressLine")]
    [MaxLength(2)]
    public IEnumerable<string>? AddressLine { get; set; }
}
