/*
 * Describes one chart-of-accounts line: account code, name, statement row numbers, type and
 * subtypes, flags, and up to three language-specific descriptions.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class AccountChart
{
	public string? Account { get; set; }
	public string? Name { get; set; }
	public int? RowFullStatement { get; set; }
	public string? TransferAccount { get; set; }
	[MaxLength(255)]
	public string? Note { get; set; }
	public int? RowSummaryStatement { get; set; }
	public AccountChartType? Type { get; set; }
	public AccountChartAccountType? Subtype1 { get; set; }
	public AccountChartAccountSubtype? Subtype2 { get; set; }
	/// <summary>
	/// These flags are nullable, so a caller can leave a value unset, which is not the same as an
	/// explicit false.
	/// </summary>
	public bool? IsInternalAccount { get; set; }
	public bool? IsTechnicalAccount { get; set; }
	public bool? IsAllowanceAccount { get; set; }
	public AccountChartOperationType? OperationType { get; set; }
	public bool? IsOffBalanceTransfer { get; set; }
	/// <summary>
	/// Each language code pairs with the description below it; the code is limited to 3 characters
	/// and the description to 100, so "ENGL" would fail validation.
	/// </summary>
	[MaxLength(3)]
	public string? Language1 { get; set; }
	[MaxLength(100)]
	public string? Language1_Description { get; set; }
	[MaxLength(3)]
	public string? Language2 { get; set; }
	[MaxLength(100)]
	public string? Language2_Description { get; set; }
	[MaxLength(3)]
	public string? Language3 { get; set; }
	[MaxLength(100)]
	public string? Language3_Description { get; set; }
}
