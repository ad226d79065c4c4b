/*
 * Maps a branch input model to a GraphQL input object with its identifiers, postal address, phone
 * and mobile numbers, email, note and contact persons.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook.Parts;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;

public class BranchInputType : InputObjectType<Branch>
{
    protected override void Configure(IInputObjectTypeDescriptor<Branch> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Guid);
        descriptor.Field(_ => _.Code);
        // Address is bound to the shared address input type from the Parts namespace.
        descriptor.Field(x => x.Address).Type<AddressInputType>();
        descriptor.Field(_ => _.PhonePrefix);
        descriptor.Field(_ => _.PhoneNumber);
        descriptor.Field(_ => _.PhoneClapper);
        descriptor.Field(_ => _.MobileNumber);
        descriptor.Field(_ => _.MobilePrefix);
        descriptor.Field(_ => _.Email);
        descriptor.Field(_ => _.Note);
        // This is a list of contact person inputs, so one branch can carry several contacts in a
        // single request.
        descriptor.Field(_ => _.ContactPersons).Type<ListType<ContactPersonInputType>>();
    }
}
