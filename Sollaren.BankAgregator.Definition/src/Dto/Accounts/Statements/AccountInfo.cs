/*
 * Header for one account's statement or transaction list. It holds identifying text fields and the
 * currency, balances and totals as decimals, the covered date range, and two text list fields.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;

public record AccountInfo
{
    [JsonPropertyName("accountName")]
    public string? AccountName { get; set; }

    [JsonPropertyName("accountId")]
    public string? AccountId { get; set; }

    [JsonPropertyName("bankId")]
    public string? BankId { get; set; }

    [JsonPropertyName("iban")]
    public string? Iban { get; set; }

    [JsonPropertyName("bic")]
    public string? Bic { get; set; }

    [JsonPropertyName("bankName")]
    public string? BankName { get; set; }

    [JsonPropertyName("currency")]
    public string? Currency { get; set; }

    /// <summary>
    /// Balances and totals are non-nullable decimals, so any of them missing from the JSON reads as
    /// 0.
    /// </summary>
    [JsonPropertyName("openingBalance")]
    public decimal OpeningBalance { get; set; }

    [JsonPropertyName("closingBalance")]
    public decimal ClosingBalance { get; set; }

    [JsonPropertyName("debetTotal")]
    public decimal DebetTotal { get; set; }

    [JsonPropertyName("creditTotal")]
    public decimal CreditTotal { get; set; }

    /// <summary>
    /// DateStart and DateEnd keep their UTC offset; when absent they read as
    /// DateTimeOffset.MinValue, not null.
    /// </summary>
    [JsonPropertyName("dateStart")]
    public DateTimeOffset DateStart { get; set; }

    [JsonPropertyName("dateEnd")]
    public DateTimeOffset DateEnd { get; set; }

    [JsonPropertyName("yearList")]
    public string? YearList { get; set; }

    [JsonPropertyName("idList")]
    public string? IdList { get; set; }
}
