/*
 * Filter for the address-GUID list that adds nothing to IdFilter, so only its inherited Id
 * filtering is available.
 */
using IdokladSdk.Requests.Core.Modifiers.Filters;

namespace IdokladSdk.Internal.Requests.Contact.Filter
{
    public class ContactAddressGuidFilter : IdFilter
    {
        public ContactAddressGuidFilter()
        {
        }
    }
}
