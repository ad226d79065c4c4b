/*
 * Defines a VAT classification that is valid from a date, with a VAT-return row, fulfillment code,
 * asset influence, control-report settings and a Moss value.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class VatClassification
{
	public int? Id { get; set; }
	/// <summary>
	/// ShortCut and DateFrom are non-nullable but not Required: the null! initializer is never
	/// checked, and an omitted DateFrom becomes default(DateOnly).
	/// </summary>
	public string ShortCut { get; set; } = null!;
	public DateOnly DateFrom { get; set; }
	[MaxLength(100)]
	public string? Description { get; set; }
	public VatClassificationType? Type { get; set; }
	public VatClassificationVatReturnRow? VatReturnRow { get; set; }
	public VatClassificationFulfillmentCode? FulfillmentCode { get; set; }
	public bool? IsWithoutReduce { get; set; }
	public bool? IsNoCoefficient { get; set; }
	public VatClassificationAssetsInfluence? AssetsInfluence { get; set; }
	public string? ControlReportVatPersons { get; set; }
	public string? ControlReportOtherPersons { get; set; }
	/// <summary>
	/// Nullable, so a missing limit stays null rather than zero.
	/// </summary>
	public decimal? ControlReportLimit { get; set; }
	public VatClassificationControlReportRegime? ControlReportRegime { get; set; }
	public bool? ControlReportRatio { get; set; }
	public VatClassificationControlReportInsolvency? ControlReportInsolvency { get; set; }
	public VatClassificationMoss? Moss { get; set; }
	[MaxLength(255)]
	public string? Note { get; set; }
}
