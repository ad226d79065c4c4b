/*
 * Selects a numerical series by a prefix of at most 5 characters; a null prefix is not rejected.
 */
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class NumericalSerieRef
{
	[MaxLength(5)]
	public string Prefix { get; set; } = null!;
}
