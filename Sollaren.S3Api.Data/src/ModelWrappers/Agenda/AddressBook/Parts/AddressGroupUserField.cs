/*
 * Wraps an address-group user field entity, reading Id and the owning group key through to the
 * entity, with everything else left to BaseUserField.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases.UserFields;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook.Parts
{
    public class AddressGroupUserField : BaseUserField<Models.Agenda.AddressBook.AddressGroupUserField>,
        IAddressGroupUserField
    {
        public override int Id => OriginalEntity.Id;
        public int AddressGroup_FK => OriginalEntity.AddressGroup_FK;

        private AddressGroupUserField(Models.Agenda.AddressBook.AddressGroupUserField AddressGroupUserField)
            : base(AddressGroupUserField) { }

        /// <summary>
        /// The only way to create one, since the constructor is private.
        /// </summary>
        public static IAddressGroupUserField Create(Models.Agenda.AddressBook.AddressGroupUserField AddressGroupUserField)
        {
            return new AddressGroupUserField(AddressGroupUserField);
        }
    }
}
