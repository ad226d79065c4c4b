/*
 * Request body for creating an agenda through AccountClient.CreateAgendaAsync, checked through
 * ValidatableModel and the attributes on each property.
 */
using System.ComponentModel.DataAnnotations;

using IdokladSdk.Enums;
using IdokladSdk.Models.Base;
using IdokladSdk.Validation.Attributes;

namespace IdokladSdk.Internal.Models.Account
{
    public class AgendaPostModel : ValidatableModel
    {
        public AgendaBankAccountPostModel BankAccount { get; set; }

        [Required]
        [StringLength(50)]
        [NotEmptyString]
        public string City { get; set; }

        /// <summary>
        /// A non-nullable bool is never null, so an unset flag arrives as false.
        /// IdentificationNumber's attributes read this flag by its literal name, so renaming it
        /// means updating those strings.
        /// </summary>
        [Required]
        public bool HasNoIdentificationNumber { get; set; }

        [StringLength(20)]
        [RequiredIf("HasNoIdentificationNumber", false)]
        [IdentificationNumberPost("HasNoIdentificationNumber")]
        public string IdentificationNumber { get; set; }

        [Required]
        public LegislationType Legislation { get; set; }

        [Required]
        [StringLength(200)]
        [NotEmptyString]
        public string Name { get; set; }

        [StringLength(20)]
        public string Phone { get; set; }

        [Required]
        [StringLength(11)]
        [NotEmptyString]
        public string PostalCode { get; set; }

        [StringLength(250)]
        public string RegisterRecord { get; set; }

        [Required]
        [StringLength(100)]
        [NotEmptyString]
        public string Street { get; set; }

        public TaxSubjectType? TaxSubjectType { get; set; }

        /// <summary>
        /// Allows CZ followed by 8 to 10 digits, or SK followed by exactly 10, so a valid value has
        /// at most 12 characters. For example, CZ12345678 passes, but SK123456789 fails because it
        /// has only nine digits.
        /// </summary>
        [RegularExpression("^((CZ){1}[0-9]{8,10}|(SK){1}[0-9]{10})$",
            ErrorMessage = "The VAT ID is not in the right format.")]
        [NotEmptyString]
        public string VatIdentificationNumber { get; set; }

        [StringLength(20)]
        [NotEmptyString]
        public string VatIdentificationNumberSk { get; set; }

        public VatRegistrationType VatRegistrationType { get; set; }

        /// <summary>
        /// Defaults to Monthly when not set. VatRegistrationType above has no initializer, so it
        /// starts at its enum's zero value.
        /// </summary>
        public VatPeriod VatPeriod { get; set; } = VatPeriod.Monthly;
    }
}
