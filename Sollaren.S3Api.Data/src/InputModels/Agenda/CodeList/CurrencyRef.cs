/*
 * Names a currency by code, with an optional exchange rate and rate amount.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class CurrencyRef
{
	public string? Code { get; set; }
	public decimal? ExchangeRateAmount { get; set; }
	public decimal? ExchangeRate { get; set; }
}
