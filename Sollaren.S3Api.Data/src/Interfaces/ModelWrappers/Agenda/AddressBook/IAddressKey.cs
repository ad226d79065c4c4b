/*
 * Declares a read-only address key with a shortcut, description, note, last-change timestamp and
 * preferred flag.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

public interface IAddressKey : IIdentityWrapper<Models.Agenda.AddressBook.AddressKey>
{
	DateTime LastChange { get; }
	string ShortCut { get; }
	string Description { get; }
	string Note { get; }
	bool IsPreferred { get; } // Normalny, Upredniostniony
}
