/*
 * Maps the address-key reference model to a GraphQL input object that declares only its shortcut.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;

public class AddressKeyRefInputType : InputObjectType<AddressKeyRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<AddressKeyRef> descriptor)
    {
        base.Configure(descriptor);

        // The shortcut is typed as a non-null string, so a request that omits it or sends null
        // fails validation.
        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
    }
}
