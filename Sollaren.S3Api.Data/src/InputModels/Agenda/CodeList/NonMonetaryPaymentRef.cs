/*
 * Names a non-monetary payment by code, with a description and a variable symbol.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

public class NonMonetaryPaymentRef
{
	public string? Code { get; set; }
	public string? Description { get; set; }
	public string? VariableSymbol { get; set; }
}
