/*
 * Body for RegistrationClient.RegisterOnCustomerBoardAsync. Unlike AgendaPostModel, it requires
 * contact details such as Firstname, Surname, Phone and Email, and its required property names
 * also appear in Constants.RequiredFields.
 */
using System.ComponentModel.DataAnnotations;

using IdokladSdk.Models.Base;
using IdokladSdk.Validation.Attributes;

namespace IdokladSdk.Internal.Models.Support
{
    public class SupportRegistrationPostModel : ValidatableModel
    {
        [Required]
        [StringLength(50)]
        public string City { get; set; }

        [Required]
        [StringLength(200)]
        public string CompanyName { get; set; }

        [Required]
        [StringLength(254)]
        [DataType(DataType.EmailAddress)]
        [Email]
        public string Email { get; set; }

        [Required]
        [StringLength(50)]
        public string Firstname { get; set; }

        [Required]
        public bool HasNoIdentificationNumber { get; set; }

        /// <summary>
        /// Both custom attributes read HasNoIdentificationNumber by its literal name, so renaming
        /// that property means updating these strings.
        /// </summary>
        [IdentificationNumberPost("HasNoIdentificationNumber")]
        [RequiredIf("HasNoIdentificationNumber", false)]
        [StringLength(20)]
        public string IdentificationNumber { get; set; }

        [Required]
        [StringLength(20)]
        public string Phone { get; set; }

        [Required]
        [StringLength(11)]
        public string PostalCode { get; set; }

        [Required]
        [StringLength(100)]
        public string Street { get; set; }

        [Required]
        [StringLength(50)]
        public string Surname { get; set; }

        /// <summary>
        /// The pattern allows CZ with 8 to 10 digits or SK with exactly 10, at most 12 characters
        /// in all, so any value it accepts also fits the 20-character cap. For example,
        /// SK1234567890 passes.
        /// </summary>
        [StringLength(20)]
        [RegularExpression("^((CZ){1}[0-9]{8,10}|(SK){1}[0-9]{10})$",
            ErrorMessage = "The VAT ID is not in the right format.")]
        public string VatIdentificationNumber { get; set; }

        [StringLength(20)]
        public string VatIdentificationNumberSk { get; set; }

        [StringLength(50)]
        public string Www { get; set; }
    }
}
