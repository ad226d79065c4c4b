/*
 * Defines VAT accounting through accounts: reduced and basic debit/credit account pairs, plus
 * dated Periods that each carry six more pairs.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class VatAccountingAcc
{
	public int? Id { get; set; }
	public string? ShortCut { get; set; }
	public AccountingMovementType? Type { get; set; }
	[MaxLength(50)]
	public string? Description { get; set; }
	public AccountChartRef? AccountDebitsReduced { get; set; }
	public AccountChartRef? AccountCreditsReduced { get; set; }
	public AccountChartRef? AccountDebitsBasic { get; set; }
	public AccountChartRef? AccountCreditsBasic { get; set; }
	[MaxLength(255)]
	public string? Note { get; set; }
	/// <summary>
	/// Each period starts at its own DateFrom; the list may be null or empty.
	/// </summary>
	public IEnumerable<VatAccountingPeriodAcc>? Periods { get; set; }
}
