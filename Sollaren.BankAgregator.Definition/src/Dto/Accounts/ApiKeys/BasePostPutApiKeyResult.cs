/*
 * Base response for API key create and update, carrying only the key's Id.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

public abstract record BasePostPutApiKeyResult
{
    [JsonPropertyName("apiKeyId")]
    public Guid ApiKeyId { get; set; }
}
