using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Links;

/// <summary>
/// Simple HATEOAS link (e.g. link to account API or pagination)
/// </summary>
public abstract record BaseLink
{
    /// <summary>
    /// URL of the linked resource
    /// </summary>
    [JsonPropertyName("href")]
    public string? Href { get; set; }
}
