/*
 * Sign-up request body with e-mail, password, legislation and optional personal details, checked
 * through ValidatableModel. Its required property names also appear in Constants.RequiredFields.
 */
using System.ComponentModel.DataAnnotations;
using IdokladSdk.Enums;
using IdokladSdk.Models.Base;
using IdokladSdk.Validation.Attributes;

namespace IdokladSdk.Internal.Models.Registration
{
    public class RegistrationPostModel : ValidatableModel
    {
        [StringLength(254)]
        [Email]
        [Required]
        public string Email { get; set; }

        [StringLength(50)]
        public string Firstname { get; set; }

        /// <summary>
        /// Nullable, so the newsletter choice can be left out entirely instead of being sent as
        /// false.
        /// </summary>
        public bool? HasNewsletter { get; set; }

        [Required]
        public bool HasNoIdentificationNumber { get; set; }

        [StringLength(20)]
        [RequiredIf("HasNoIdentificationNumber", false)]
        [IdentificationNumberPost("HasNoIdentificationNumber")]
        public string IdentificationNumber { get; set; }

        [Required]
        public LegislationType Legislation { get; set; }

        /// <summary>
        /// Must be 8 to 32 characters long, so a 7-character password fails on length whatever
        /// MinPasswordStrength decides.
        /// </summary>
        [StringLength(32, MinimumLength = 8)]
        [MinPasswordStrength]
        [Required]
        public string Password { get; set; }

        [StringLength(20)]
        public string Phone { get; set; }

        [StringLength(50)]
        public string Surname { get; set; }

        [StringLength(40)]
        public string TrackingClientId { get; set; }
    }
}
