/*
 * Reply to an account post: the account's Guid, serialized as accountId.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts;

public record PostAccountResult
{
    [JsonPropertyName("accountId")]
    public Guid AccountId { get; set; }
}
