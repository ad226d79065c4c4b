/*
 * One row of the GetAddressGuid list, pairing a contact Id with a Guid.
 */
using System;

namespace IdokladSdk.Internal.Models.Contact
{
    public class ContactAddressGuidGetModel
    {
        public int Id { get; set; }

        public Guid AddressIdg { get; set; }
    }
}
