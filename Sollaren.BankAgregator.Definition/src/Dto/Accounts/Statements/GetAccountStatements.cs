using Sollaren.BankAgregator.Definition.Enums;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;

/// <summary>
/// Statement query: by year with period and sequence, a single day, or a from/to range.
/// </summary>
public record GetAccountStatements
{
    [JsonPropertyName("year")]
    public int? Year { get; set; }

    [JsonPropertyName("period")]
    public AccountStatementPeriod? Period { get; set; }

    [JsonPropertyName("sequence")]
    public int? Sequence { get; set; }

    [JsonPropertyName("date")]
    public DateOnly? Date { get; set; }

    [JsonPropertyName("from")]
    public DateTimeOffset? From { get; set; }

    [JsonPropertyName("to")]
    public DateTimeOffset? To { get; set; }

    [JsonPropertyName("format")]
    public StatementFormat Format { get; set; } = StatementFormat.XmlSepa;
}
