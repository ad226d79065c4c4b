/*
 * Transaction query with an optional from/to range; either bound is null when the JSON omits it.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions;

public record GetAccountTransactions
{
    [JsonPropertyName("from")]
    public DateTimeOffset? From { get; set; }

    [JsonPropertyName("to")]
    public DateTimeOffset? To { get; set; }
}
