/*
 * Defines the GraphQL shape of an address that also carries GPS coordinates. It mirrors
 * AddressType and adds latitude and longitude. Postal code and country are resolved through the
 * same shared extensions from the record's foreign-key columns, after base setup and the company
 * read policy.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.Parts;

/// <summary>
/// Represents the GraphQL object type for <see cref="IGpsAddress"/>
/// </summary>
public class GpsAddressType : BaseS3ObjectType<IGpsAddress>
{
    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<IGpsAddress> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(CompanyPolicy.ReadPolicy);

        descriptor.Field(x => x.Name).Description("Name");
        descriptor.Field(x => x.Street).Description("Street");
        descriptor.Field(x => x.Municipality).Description("Municipality");
        descriptor.Field(x => x.CountryName).Description("Country name");
        descriptor.Field(x => x.GpsLatitude).Description("GPS latitude");
        descriptor.Field(x => x.GpsLongitude).Description("GPS longitude");
        descriptor.Field(x => x.MunicipalityPostalCode)
            .AsMunicipalityPostalCodeField<IGpsAddress>(address => address.PostalCode_FK!)
            .Description("Municipality postal code");
        // The country comes from CountryCode_FK; the null-forgiving operator does no runtime
        // check, so the extension receives the raw key.
        descriptor.Field(x => x.Country)
            .AsStateField<IGpsAddress>(address => address.CountryCode_FK!)
            .Description("Country name");
    }
}
