/*
 * Extends Address with two optional integer coordinates. Create forwards the six address fields to
 * the protected base constructor and then stores the coordinates, so a GpsAddress is a full
 * Address plus position.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook.Parts
{
    public class GpsAddress : Address, IGpsAddress
    {
        /// <summary>
        /// Null when the source has no coordinate. Values are kept exactly as passed, with no range
        /// check or unit conversion.
        /// </summary>
        public int? GpsLatitude { get; }
        public int? GpsLongitude { get; }

        private GpsAddress(
            string name,
            string street,
            string municipality,
            string postalCode_FK,
            string countryName,
            string countryCode_FK,
            int? gpsLatitude,
            int? gpsLongitude)
            : base(
                name,
                street,
                municipality,
                postalCode_FK,
                countryName,
                countryCode_FK)
        {
            GpsLatitude = gpsLatitude;
            GpsLongitude = gpsLongitude;
        }

        /// <summary>
        /// The postalCode and countryCode parameters end up in PostalCode_FK and CountryCode_FK, in
        /// the same positional order as Address.Create.
        /// </summary>
        public static IGpsAddress Create(
            string name,
            string street,
            string municipality,
            string postalCode,
            string countryName,
            string countryCode,
            int? gpsLatitude,
            int? gpsLongitude)
        {
            return new GpsAddress(
                name,
                street,
                municipality,
                postalCode,
                countryName,
                countryCode,
                gpsLatitude,
                gpsLongitude);
        }
    }
}
