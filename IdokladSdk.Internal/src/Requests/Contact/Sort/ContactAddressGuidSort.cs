/*
 * Sort for the address-GUID list that adds nothing to IdSort, so results can be ordered only by
 * the inherited Id sort.
 */
using IdokladSdk.Requests.Core.Modifiers.Sort;
using IdokladSdk.Requests.Core.Modifiers.Sort.BasicSorts;

namespace IdokladSdk.Internal.Requests.Contact.Sort
{
    public class ContactAddressGuidSort : IdSort
    {
        public ContactAddressGuidSort()
        {
        }
    }
}
