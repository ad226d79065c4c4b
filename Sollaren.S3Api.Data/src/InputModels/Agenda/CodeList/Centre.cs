/*
 * A centre record with an optional Id, a ShortCut of at most 10 characters, a name and a note.
 */
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class Centre
{
	public int? Id { get; set; }
	[MaxLength(10)]
	public string? ShortCut { get; set; }
	[MaxLength(50)]
	public string? Name { get; set; }
	[MaxLength(255)]
	public string? Note { get; set; }
}
