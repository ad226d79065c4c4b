/*
 * Reply to an account put: the account's Guid, serialized as accountId.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts;

public record PutAccountResult
{
    [JsonPropertyName("accountId")]
    public Guid AccountId { get; set; }
}
