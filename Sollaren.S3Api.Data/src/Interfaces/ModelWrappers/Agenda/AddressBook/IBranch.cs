/*
 * Declares a read-only company branch with a code, phone, mobile and e-mail details, a note, an
 * address and its contact persons. LastChange is nullable, so a branch can have no recorded
 * change.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

public interface IBranch : IIdentityWrapper<Models.Agenda.AddressBook.Branch>
{
	DateTime? LastChange { get; }
	int Company_FK { get; }
	Guid Guid { get; }
	string Code { get; } // Zkratka pobočky
	string PhonePrefix { get; }
	string PhoneNumber { get; }
	string PhoneClapper { get; }
	string MobilePrefix { get; }
	string MobileNumber { get; }
	string Email { get; }
	string Note { get; } // Poznámka
	IAddress Address { get; }
	IEnumerable<IContactPerson> ContactPersons { get; }
}
