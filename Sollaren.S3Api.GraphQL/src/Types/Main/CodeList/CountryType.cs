/*
 * Turns country code list entries into a GraphQL object with seven declared fields, readable under
 * the countries policy.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Main.CodeList;

/// <summary>
/// Countries list.
/// </summary>
public class CountryType : BaseS3ObjectType<ICountry>
{
    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<ICountry> descriptor)
    {
        // After this call only declared fields are bound, so every country attribute shown to
        // clients needs a line below.
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(CountriesPolicy.ReadPolicy);

        descriptor.Field(_ => _.Name).Description("Description of the country");
        descriptor.Field(_ => _.NameCzech).Description("Czech name of state");
        // The description names ISO 3166-1, but the value is passed through unchanged, with no
        // format check here.
        descriptor.Field(_ => _.Code).Description("Country code (ISO 3166-1)");
        descriptor.Field(_ => _.IsEuMember).Description("EU membership");
        descriptor.Field(_ => _.CodeVat).Description("Country code TIN");
        descriptor.Field(_ => _.Sepa).Description("SEPA area");
        descriptor.Field(_ => _.IsCsw).Description("Flag indicating the states supplied by the producer of the program");
    }
}
