/*
 * Response to an account delete, carrying the account's Id as accountId.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts;

public record DeleteAccountResult
{
    [JsonPropertyName("accountId")]
    public Guid AccountId { get; set; }
}
