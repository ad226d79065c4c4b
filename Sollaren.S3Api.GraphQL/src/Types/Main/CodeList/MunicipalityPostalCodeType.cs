/*
 * Exposes a municipality postal code record as a GraphQL type: municipality, postal code, post
 * office, telephone area code, country code, region and GPS latitude and longitude. The type is
 * guarded by the municipality postal codes read policy through the agenda-aware authorization
 * extension. Nullable reference annotations are switched off for this file.
 */
#nullable disable
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;

namespace Sollaren.S3Api.GraphQL.Types.Main.CodeList;

public class MunicipalityPostalCodeType : BaseS3ObjectType<IMunicipalityPostalCode>
{
    protected override void Configure(IObjectTypeDescriptor<IMunicipalityPostalCode> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(MunicipalityPostalCodesPolicy.ReadPolicy);

        descriptor.Field(_ => _.Municipality)
            .Description("Municipality");

        descriptor.Field(_ => _.PostalCode)
            .Description("Postal Code");

        descriptor.Field(_ => _.Post)
            .Description("Post Office");

        descriptor.Field(_ => _.PhonePrefix)
            .Description("Telephone area code");

        descriptor.Field(_ => _.CountryCode)
            .Description("Country code");

        descriptor.Field(_ => _.Region)
            .Description("Region (e.g. region, district)");

        // Latitude and longitude are exposed as two separate fields, not as one combined
        // coordinate.
        descriptor.Field(_ => _.GpsLatitude)
            .Description("GPS latitude");

        descriptor.Field(_ => _.GpsLongitude)
            .Description("GPS longitude");
    }
}
