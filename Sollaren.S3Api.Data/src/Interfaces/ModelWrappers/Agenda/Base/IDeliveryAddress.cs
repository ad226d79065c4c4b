/*
 * Declares a delivery address that gives an address and a contact name, plus company and branch
 * keys with their resolved objects.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

public interface IDeliveryAddress
{
	int Company_FK { get; }
	int Branch_FK { get; }
	string ContactPersonName { get; }
	IAddress Address { get; }
	ICompany Company { get; }
	IBranch Branch { get; }
}
