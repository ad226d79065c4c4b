/*
 * Same shape as AccountStatements: account header info plus transactions, reusing AccountInfo from
 * the statements namespace.
 */
using System.Text.Json.Serialization;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions;

public record AccountTransactions
{
    [JsonPropertyName("info")]
    public AccountInfo? Info { get; set; }

    [JsonPropertyName("transactions")]
    public IEnumerable<Transaction>? Transactions { get; set; }
}
