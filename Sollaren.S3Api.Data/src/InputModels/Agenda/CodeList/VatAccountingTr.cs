/*
 * Defines VAT accounting through movements: reduced and basic AccountMovement references, plus
 * dated Periods that mirror the account-pair shape of VatAccountingAcc.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class VatAccountingTr
{
	public int? Id { get; set; }
	public string? ShortCut { get; set; }
	public AccountingMovementType? Type { get; set; }
	[MaxLength(50)]
	public string? Description { get; set; }
	public AccountMovementRef? AccountMovementReduced { get; set; }
	public AccountMovementRef? AccountMovementBasic { get; set; }
	[MaxLength(255)]
	public string? Note { get; set; }
	/// <summary>
	/// Each entry holds a DateFrom and six movement slots.
	/// </summary>
	public IEnumerable<VatAccountingPeriodTr>? Periods { get; set; }
}
