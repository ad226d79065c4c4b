/*
 * An immutable address value that holds a name, street, municipality and country name, plus the
 * postal code and country code as raw key strings. It is built through Create or, by GpsAddress,
 * through the protected constructor.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook.Parts
{
    public class Address : IAddress
    {
        public string Name { get; }
        public string Street { get; }
        public string Municipality { get; }
        public string CountryName { get; }
        public string PostalCode_FK { get; }
        public string CountryCode_FK { get; }

        //COMPLEX

        public IMunicipalityPostalCode MunicipalityPostalCode { get; }
        public ICountry Country { get; }

        /// <summary>
        /// Protected so that GpsAddress can chain to it, while other code must go through Create.
        /// </summary>
        protected Address(
            string name,
            string street,
            string municipality,
            string postalCode_FK,
            string countryName,
            string countryCode_FK)
        {
            // Values are stored as given, with no trimming, null check or validation.
            Name = name;
            Street = street;
            Municipality = municipality;
            PostalCode_FK = postalCode_FK;
            CountryName = countryName;
            CountryCode_FK = countryCode_FK;
        }

        /// <summary>
        /// The postal code comes before the country name here, unlike the order of the property
        /// declarations. Every argument is a string, so callers passing values positionally must
        /// follow this order or fields silently swap.
        /// </summary>
        public static IAddress Create(
            string name,
            string street,
            string municipality,
            string postalCode_FK,
            string countryName,
            string countryCode_FK)
        {
            return new Address(
                name,
                street,
                municipality,
                postalCode_FK,
                countryName,
                countryCode_FK);
        }
    }
}
