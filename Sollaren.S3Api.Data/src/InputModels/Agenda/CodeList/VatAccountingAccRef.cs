/*
 * Points to a VatAccountingAcc entry by its ShortCut only.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class VatAccountingAccRef
{
	public string? ShortCut { get; set; }
}
