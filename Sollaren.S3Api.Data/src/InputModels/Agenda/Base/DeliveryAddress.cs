/*
 * Combines a delivery name and an Address with optional Company, Branch and ContactPerson records;
 * any part may be null.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Base;

public class DeliveryAddress
{
	public string? Name { get; set; }
	public Address? Address { get; set; }
	public Company? Company { get; set; }
	public Branch? Branch { get; set; }
	public ContactPerson? ContactPerson { get; set; }
}
