/*
 * One available statement from the bank's list: its id, year, period, sequence number, start date
 * and downloadable formats.
 */
using Sollaren.BankAgregator.Definition.Enums;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Statements;

public class Statement
{
    [JsonPropertyName("accountStatementId")]
    public string AccountStatementId { get; set; }

    [JsonPropertyName("year")]
    public int Year { get; set; }

    [JsonPropertyName("period")]
    public Period Period { get; set; }

    [JsonPropertyName("sequenceNumber")]
    public int SequenceNumber { get; set; }

    /// <summary>
    /// DateFrom is a DateOnly, so the JSON value is read as a date without a time of day.
    /// </summary>
    [JsonPropertyName("dateFrom")]
    public DateOnly DateFrom { get; set; }

    /// <summary>
    /// Formats uses the shared Definition StatementFormat enum.
    /// </summary>
    [JsonPropertyName("formats")]
    public IEnumerable<StatementFormat> Formats { get; set; }
}
