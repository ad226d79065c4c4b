/*
 * Maps the Address input model to a GraphQL input object with six fields, two of which get
 * explicit input types instead of inferred ones.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook.Parts;

public class AddressInputType : InputObjectType<Address>
{
    protected override void Configure(IInputObjectTypeDescriptor<Address> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Name);
        descriptor.Field(_ => _.Street);
        descriptor.Field(_ => _.Municipality);
        // An explicit Type<> replaces the type HotChocolate would infer from the property.
        descriptor.Field(_ => _.MunicipalityPostalCode).Type<MunicipalityPostalCodeRefInputType>();
        descriptor.Field(_ => _.CountryName);
        descriptor.Field(_ => _.Country).Type<StateRefInputType>();
    }
}
