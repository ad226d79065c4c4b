/*
 * Defines an accounting assignment from debit and credit accounts, VAT accounting and VAT
 * classification, each referenced by key rather than embedded.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class AccountAssignmentAcc
{
	public string? ShortCut { get; set; }
	public AccountAssignmentAccType? Type { get; set; }
	/// <summary>
	/// A longer description fails validation; null passes.
	/// </summary>
	[MaxLength(50)]
	public string? Description { get; set; }
	public AccountChartRef? AccountDebits { get; set; }
	public AccountChartRef? AccountCredits { get; set; }
	public VatAccountingAccRef? VatAccounting { get; set; }
	public VatClassificationRef? VatClassification { get; set; }
	public string? Note { get; set; }
}
