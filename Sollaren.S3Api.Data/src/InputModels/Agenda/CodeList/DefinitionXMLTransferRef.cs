/*
 * Refers to a definition by ShortCut together with a year.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class DefinitionXMLTransferRef
{
	public string? ShortCut { get; set; }
	public int? Year { get; set; }
}
