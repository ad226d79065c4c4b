/*
 * Points to an AccountAssignmentTr entry by its ShortCut only.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class AccountAssignmentTrRef
{
	public string? ShortCut { get; set; }
}
