/*
 * Delete response carrying apiKeyId, under the same JSON name that the create and update results
 * use.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

public record DeleteApiKeyResult
{
    [JsonPropertyName("apiKeyId")]
    public Guid ApiKeyId { get; set; }
}
