/*
 * A named file whose byte content and name are both required; Required rejects a null array but
 * accepts an empty one.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Attributes;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class AttachedDocument
{
	[Required]
	public byte[] Content { get; set; } = null!;

	[Required]
	[FileName]
	public string Name { get; set; } = null!;
}
