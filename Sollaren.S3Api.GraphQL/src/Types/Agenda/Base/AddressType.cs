/*
 * Exposes an address wrapper as a GraphQL object type with name, street, municipality, postal code
 * and country. The delivery and partner address types use it for their nested address fields.
 */
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Base;

public class AddressType: BaseS3ObjectType<IAddress>
{
    protected override void Configure(IObjectTypeDescriptor<IAddress> descriptor)
    {
        base.Configure(descriptor);

        // Overrides the schema name, so clients see IDocumentAddress; renaming it breaks any query
        // or fragment that names the type.
        descriptor.Name("IDocumentAddress");
            
        descriptor.Field(x => x.Name)
            .Description("Name");
            
        descriptor.Field(x => x.Street)
            .Description("Street");
            
        descriptor.Field(x => x.Municipality)
            .Description("Municipality");
            
        descriptor.Field(x => x.PostalCode)
            .Description("Postal code");
            
        descriptor.Field(x => x.Country)
            .Description("Country name");
    }
}
