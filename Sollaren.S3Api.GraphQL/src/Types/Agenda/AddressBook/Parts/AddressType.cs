/*
 * Defines the GraphQL shape of an address. Text parts are bound directly, while postal code and
 * country become related objects, looked up through shared extensions from the address's
 * foreign-key columns. Base setup runs first, then the company read policy, then the fields.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.Parts;

/// <summary>
/// Represents the GraphQL object type of the <see cref="IAddress"/>.
/// </summary>
public class AddressType : BaseS3ObjectType<IAddress>
{
    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<IAddress> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(CompanyPolicy.ReadPolicy);

        descriptor.Field(x => x.Name).Description("Name");
        descriptor.Field(x => x.Street).Description("Street");
        descriptor.Field(x => x.Municipality).Description("Municipality");
        descriptor.Field(x => x.CountryName).Description("Country name");
        // The municipality is resolved from PostalCode_FK; the null-forgiving operator only quiets
        // the compiler, so a null key still reaches the extension.
        descriptor.Field(x => x.MunicipalityPostalCode)
            .AsMunicipalityPostalCodeField<IAddress>(address => address.PostalCode_FK!)
            .Description("Postal code of the municipality");
        descriptor.Field(x => x.Country)
            .AsStateField<IAddress>(address => address.CountryCode_FK!)
            .Description("Country name");
    }
}
