/*
 * Defines a parameter with a name, type, user type, measure unit, user code and a list of string
 * values.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class Parameter
{
	public int? Id { get; set; }
	[MaxLength(50)]
	public string? Name { get; set; }
	public ParameterType? Type { get; set; }
	[MaxLength(20)]
	public string? UserType { get; set; }
	[MaxLength(10)]
	public string? MeasureUnit { get; set; }
	[MaxLength(10)]
	public string? UserCode { get; set; }
	/// <summary>
	/// No length limit applies to the individual values.
	/// </summary>
	public IEnumerable<string>? Values { get; set; }
}
