/*
 * The movement-based counterpart of VatAccountingPeriodAcc: a DateFrom and six numbered slots,
 * each holding one optional AccountMovement reference instead of a debit/credit pair.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class VatAccountingPeriodTr
{
	public DateOnly? DateFrom { get; set; }
	public AccountMovementRef? AccountMovement_1 { get; set; }
	public AccountMovementRef? AccountMovement_2 { get; set; }
	public AccountMovementRef? AccountMovement_3 { get; set; }
	public AccountMovementRef? AccountMovement_4 { get; set; }
	public AccountMovementRef? AccountMovement_5 { get; set; }
	public AccountMovementRef? AccountMovement_6 { get; set; }
}
