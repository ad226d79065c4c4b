/*
 * Wraps an address-book contact person entity as IContactPerson. Scalar members read through to
 * the entity on every access, dates pass through the base nullable mapping, and the integer sex
 * code is decoded on demand by ParseSex. The constructor builds the address once from the person's
 * location columns and sets attached documents to an empty collection. Instances come only from
 * Create.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook
{
    public class ContactPerson : IdentityWrapper<Models.Agenda.AddressBook.ContactPerson>,
        IContactPerson
    {
        public override int Id => OriginalEntity.Id;
        public Guid Guid => MapGuid(OriginalEntity.Guid);
        /// <summary>
        /// CompanyUniqueId, CompanyId and Branch_FK are raw integer keys copied from the entity
        /// without lookup or validation.
        /// </summary>
        public int CompanyUniqueId => OriginalEntity.CompanyUniqueId;
        public int CompanyId => OriginalEntity.CompanyId;
        public int Branch_FK => OriginalEntity.Branch_FK;
        public string Addressing => OriginalEntity.Addressing;
        public string TitleBefore => OriginalEntity.TitleBefore;
        public string TitleAfter => OriginalEntity.TitleAfter;
        public string Name => OriginalEntity.Name;
        public string Surname => OriginalEntity.Surname;
        /// <summary>
        /// Decoded on each read, so an out-of-range code throws only when Sex is accessed, not when
        /// the wrapper is created.
        /// </summary>
        public ContactPersonSex Sex => ParseSex();
        public string Position => OriginalEntity.Position;
        public string PhonePrefix => OriginalEntity.PhonePrefix;
        public string PhoneNumber => OriginalEntity.PhoneNumber;
        public string PhoneClapper => OriginalEntity.PhoneClapper;
        public string FaxPrefix => OriginalEntity.FaxPrefix;
        public string FaxNumber => OriginalEntity.FaxNumber;
        public string FaxClapper => OriginalEntity.FaxClapper;
        public string MobilePrefix => OriginalEntity.MobilePrefix;
        public string MobileNumber => OriginalEntity.MobileNumber;
        public string Contact => OriginalEntity.Contact;
        public string Email => OriginalEntity.Email;
        public bool IsSendMail => OriginalEntity.IsSendMail;
        /// <summary>
        /// DateLastMail and BirthDate map to null when the entity holds no value.
        /// </summary>
        public DateOnly? DateLastMail => MapNullableDateOnly(OriginalEntity.DateLastMail);
        public string Note => OriginalEntity.Note;
        public string Code => OriginalEntity.Code;
        public DateOnly? BirthDate => MapNullableDateOnly(OriginalEntity.BirthDate);

        //COMPLEX
        public IAddress Address { get; }
        public IEnumerable<IAttachedDocument> AttachedDocuments { get; }

        private ContactPerson(Models.Agenda.AddressBook.ContactPerson ContactPerson) : base(ContactPerson)
        {
            // Address.Name is filled from the same Name column that the Name property exposes, so
            // both show the person's name field.
            Address = Parts.Address.Create(
                OriginalEntity.Name,
                OriginalEntity.Street,
                OriginalEntity.Municipality,
                OriginalEntity.PostalCode,
                OriginalEntity.CountryName,
                OriginalEntity.CountryCode);
            // An empty array instead of null lets callers enumerate without a null check.
            // Array.Empty returns one shared cached instance per element type.
            AttachedDocuments = Array.Empty<IAttachedDocument>();
        }

        public static IContactPerson Create(Models.Agenda.AddressBook.ContactPerson ContactPerson)
        {
            return new ContactPerson(ContactPerson);
        }

        /// <summary>
        /// Maps the stored code: for example, 0 gives Female, 1 gives Male and 2 gives Undefined,
        /// while 3 throws MapEnumValueException naming ContactPersonSex and the value.
        /// </summary>
        private ContactPersonSex ParseSex()
        {
            return OriginalEntity.Sex switch
            {
                0 => ContactPersonSex.Female,
                1 => ContactPersonSex.Male,
                2 => ContactPersonSex.Undefined,
                _ => throw new MapEnumValueException<ContactPersonSex>(OriginalEntity.Sex),
            };
        }
    }
}
