/*
 * List request over ContactClient that returns ContactAddressGuidGetModel rows, filtered and
 * sorted by Id. It only sets ListName to GetAddressGuid and leaves the query building to BaseList.
 */
using IdokladSdk.Internal.Clients.Contact;
using IdokladSdk.Internal.Models.Contact;
using IdokladSdk.Internal.Requests.Contact.Filter;
using IdokladSdk.Internal.Requests.Contact.Sort;
using IdokladSdk.Requests.Core;

namespace IdokladSdk.Internal.Requests.Contact
{
    public class ContactAddressGuidList : BaseList<ContactAddressGuidList, ContactClient,
        ContactAddressGuidGetModel, ContactAddressGuidFilter, ContactAddressGuidSort>
    {
        public ContactAddressGuidList(ContactClient client) : base(client)
        {
        }

        protected override string ListName { get; set; } = "GetAddressGuid";
    }
}
