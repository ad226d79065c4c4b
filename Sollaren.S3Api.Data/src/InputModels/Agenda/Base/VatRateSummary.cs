/*
 * Holds VAT totals for one rate: the rate, the base without VAT and the VAT amount, all nullable
 * so that missing values stay null.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.Base;

public class VatRateSummary
{
	public string? Description { get; set; }
	public decimal? VatRate { get; set; }
	public decimal? TotalWithoutVat { get; set; }
	public decimal? TotalVat { get; set; }
}
