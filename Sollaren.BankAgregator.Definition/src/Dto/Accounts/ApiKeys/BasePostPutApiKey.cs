/*
 * Shared request body for creating and updating an API key; every field is optional, and ValidTo
 * carries an offset.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

public abstract record BasePostPutApiKey
{
    [JsonPropertyName("clientId")]
    public string? ClientId { get; set; }

    [JsonPropertyName("clientSecret")]
    public string? ClientSecret { get; set; }

    [JsonPropertyName("validTo")]
    public DateTimeOffset? ValidTo { get; set; }
}
