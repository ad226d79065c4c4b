/*
 * Wraps the listed keys in an apiKeys array; the collection is not initialised.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

public record GetApiKeysResult
{
    [JsonPropertyName("apiKeys")]
    public IEnumerable<ApiKey> ApiKeys { get; set; }
}
