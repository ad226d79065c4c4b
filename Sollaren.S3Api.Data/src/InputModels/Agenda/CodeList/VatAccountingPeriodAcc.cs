/*
 * One dated period of VatAccountingAcc, made of a DateFrom and six numbered debit/credit pairs,
 * each an AccountChartRef keyed by account string.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class VatAccountingPeriodAcc
{
	public DateOnly? DateFrom { get; set; }
	/// <summary>
	/// The suffixes pair up: AccountDebits_1 goes with AccountCredits_1, and so on through 6; any
	/// of them may be null.
	/// </summary>
	public AccountChartRef? AccountDebits_1 { get; set; }
	public AccountChartRef? AccountCredits_1 { get; set; }
	public AccountChartRef? AccountDebits_2 { get; set; }
	public AccountChartRef? AccountCredits_2 { get; set; }
	public AccountChartRef? AccountDebits_3 { get; set; }
	public AccountChartRef? AccountCredits_3 { get; set; }
	public AccountChartRef? AccountDebits_4 { get; set; }
	public AccountChartRef? AccountCredits_4 { get; set; }
	public AccountChartRef? AccountDebits_5 { get; set; }
	public AccountChartRef? AccountCredits_5 { get; set; }
	public AccountChartRef? AccountDebits_6 { get; set; }
	public AccountChartRef? AccountCredits_6 { get; set; }
}
