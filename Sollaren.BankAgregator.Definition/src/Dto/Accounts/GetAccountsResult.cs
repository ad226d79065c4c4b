/*
 * Wraps the listed accounts, each with its Id, in an accounts JSON array.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts;

public record GetAccountsResult
{
    [JsonPropertyName("accounts")]
    public IEnumerable<Account> Accounts { get; set; }
}
