/*
 * Wraps an address-book branch entity as IBranch. Scalar members read straight through to the
 * wrapped entity on every access, and the date and Guid pass through the base mapping helpers. The
 * address is assembled once in the constructor from the entity's name and location columns.
 * Instances can only be obtained through Create, because the constructor is private.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook
{
    public class Branch : IdentityWrapper<Models.Agenda.AddressBook.Branch>,
        IBranch
    {
        public override int Id => OriginalEntity.Id;
        public DateTime? LastChange => MapNullableDateTime(OriginalEntity.LastChange);
        public int Company_FK => OriginalEntity.Company_FK;
        public Guid Guid => MapGuid(OriginalEntity.Guid);
        public string Code => OriginalEntity.Code;
        public string PhonePrefix => OriginalEntity.PhonePrefix;
        public string PhoneNumber => OriginalEntity.PhoneNumber;
        public string PhoneClapper => OriginalEntity.PhoneClapper;
        public string MobilePrefix => OriginalEntity.MobilePrefix;
        public string MobileNumber => OriginalEntity.MobileNumber;
        public string Email => OriginalEntity.Email;
        public string Note => OriginalEntity.Note;

        //COMPLEX
        public IAddress Address { get; }

        public IEnumerable<IContactPerson> ContactPersons { get; }

        private Branch(Models.Agenda.AddressBook.Branch branch) : base(branch)
        {
            // The Address copies the field values as they are now, so reassigning the entity's
            // Name or Street later is not reflected here, unlike the read-through properties. All
            // six arguments are strings, so a swapped position still compiles and must be checked
            // against Address.Create.
            Address = Parts.Address.Create(
                OriginalEntity.Name,
                OriginalEntity.Street,
                OriginalEntity.Municipality,
                OriginalEntity.PostalCode,
                OriginalEntity.CountryName,
                OriginalEntity.CountryCode);
        }

        /// <summary>
        /// Returns the interface type, so callers never depend on the concrete wrapper.
        /// </summary>
        public static IBranch Create(Models.Agenda.AddressBook.Branch branch)
        {
            return new Branch(branch);
        }
    }
}
