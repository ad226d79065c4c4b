/*
 * Immutable address value holding a name, street, municipality, postal code and country, built
 * only through the static Create factory and handed out as IAddress.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;

public class Address : IAddress
{
    public string Name { get; }
    public string Street { get; }
    public string Municipality { get; }
    public string PostalCode { get; }
    public string Country { get; }

    private Address(
        string name,
        string street,
        string municipality,
        string postalCode,
        string country)
    {
        Name = name;
        Street = street;
        Municipality = municipality;
        PostalCode = postalCode;
        Country = country;
    }

    /// <summary>
    /// The private constructor makes this the only way in; values are stored exactly as passed,
    /// with no checks, so null or empty strings are kept as they are.
    /// </summary>
    public static IAddress Create(
        string name,
        string street,
        string municipality,
        string postalCode,
        string country)
    {
        return new Address(
            name,
            street,
            municipality,
            postalCode,
            country);
    }
}
