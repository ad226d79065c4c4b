/*
 * Entry point for the contact address-GUID list on a ContactClient. Each List() call returns a new
 * ContactAddressGuidList, so settings made on one list are not shared with another.
 */
using IdokladSdk.Clients.Interfaces;
using IdokladSdk.Internal.Clients.Contact;

namespace IdokladSdk.Internal.Requests.Contact
{
    public class ContactAddressGuid : IEntityList<ContactAddressGuidList>
    {
        private readonly ContactClient _contactClient;

        public ContactAddressGuid(ContactClient client)
        {
            _contactClient = client;
        }

        public ContactAddressGuidList List()
        {
            return new ContactAddressGuidList(_contactClient);
        }
    }
}
