/*
 * Carries a URI and an AuthId, serialized to JSON as "uri" and "authId".
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto;

public record Authentication()
{
    [JsonPropertyName("uri")]
    public string? Uri { get; set; }

    [JsonPropertyName("authId")]
    public AuthGuid AuthId { get; set; }
}
