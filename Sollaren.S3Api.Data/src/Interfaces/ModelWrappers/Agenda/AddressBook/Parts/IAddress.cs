/*
 * Declares an address-book address whose postal code and country are string keys, each also
 * resolved as an object, beside a plain-text municipality and country name.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;

public interface IAddress
{
	string Name { get; } // Název
	string Street { get; } // Ulice
	string Municipality { get; } // Město
	string CountryName { get; } // Stát
	string PostalCode_FK { get; }
	string CountryCode_FK { get; }
	IMunicipalityPostalCode MunicipalityPostalCode { get; } // UlicePSC
	ICountry Country { get; } // Stat
}
