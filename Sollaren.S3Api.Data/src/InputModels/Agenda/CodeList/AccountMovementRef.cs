/*
 * Points to an AccountMovement entry by its ShortCut only.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class AccountMovementRef
{
	public string? ShortCut { get; set; }
}
