/*
 * Extends the address-book address with optional integer GPS latitude and longitude.
 */
namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;

public interface IGpsAddress : IAddress
{
	int? GpsLatitude { get; } // GpsZemSirka
	int? GpsLongitude { get; } // GpsZemDelka
}
