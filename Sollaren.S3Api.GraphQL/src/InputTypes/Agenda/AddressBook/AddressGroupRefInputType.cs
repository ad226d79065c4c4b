/*
 * Maps the address-group reference model to a GraphQL input object that declares only its
 * shortcut, with nullability taken from the property type.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;

public class AddressGroupRefInputType : InputObjectType<AddressGroupRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<AddressGroupRef> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut);
    }
}
