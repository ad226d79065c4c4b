/*
 * Declares a plain-text address that holds postal code and country as strings.
 */
namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

public interface IAddress
{
	string Name { get; }
	string Street { get; }
	string Municipality { get; }
	string PostalCode { get; }
	string Country { get; }
}
