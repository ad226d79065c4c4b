/*
 * Defines an assignment from a movement type, an AccountMovement reference, VAT accounting and VAT
 * classification, all keyed by ShortCut.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class AccountAssignmentTr
{
	public string? ShortCut { get; set; }
	/// <summary>
	/// Capped at 50 characters when validated; null passes.
	/// </summary>
	[MaxLength(50)]
	public string? Description { get; set; }
	public AccountingMovementType? Type { get; set; }
	public AccountMovementRef? AccountMovement { get; set; }
	public VatAccountingTrRef? VatAccountingTr { get; set; }
	public VatClassificationRef? VatClassification { get; set; }
	public string? Note { get; set; }
}
