/*
 * Pairs one account's header info with its transactions; both are nullable, so a consumer must
 * check them before use.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;

public record AccountStatements
{
    [JsonPropertyName("info")]
    public AccountInfo? Info { get; set; }

    [JsonPropertyName("transactions")]
    public IEnumerable<Transaction>? Transactions { get; set; }
}
