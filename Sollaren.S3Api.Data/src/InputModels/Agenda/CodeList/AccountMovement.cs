/*
 * Defines a movement with shortcut, description, movement type, column and note; no string length
 * is limited here.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class AccountMovement
{
	public string? ShortCut { get; set; }
	public string? Description { get; set; }
	public AccountingMovementType? Type { get; set; }
	public AccountMovementColumn? Column { get; set; }
	public string? Note { get; set; }
}
