/*
 * A plain postal address made of name, street, municipality, postal code and country, each
 * optional free text.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.Base;

public class Address
{
	public string? Name { get; set; }
	public string? Street { get; set; }
	public string? Municipality { get; set; }
	public string? PostalCode { get; set; }
	public string? Country { get; set; }
}
