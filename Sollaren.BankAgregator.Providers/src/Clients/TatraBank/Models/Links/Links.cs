using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Links;

/// <summary>
/// HATEOAS links
/// </summary>
public record Links
{
    /// <summary>
    /// Link to account data associated with the request
    /// </summary>
    [JsonPropertyName("account")]
    public AccountLink? Account { get; set; }

    /// <summary>
    /// Link to additional (paginated) data — if present, there's more result data
    /// </summary>
    [JsonPropertyName("next")]
    public NextLink? Next { get; set; }
}
