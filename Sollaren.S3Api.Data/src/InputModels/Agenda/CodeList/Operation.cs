/*
 * An operation record with an optional Id, a shortcut, a name and a note capped at 255 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class Operation
{
	public int? Id { get; set; }
	public string? ShortCut { get; set; }
	public string? Name { get; set; }
	[MaxLength(255)]
	public string? Note { get; set; }
}
