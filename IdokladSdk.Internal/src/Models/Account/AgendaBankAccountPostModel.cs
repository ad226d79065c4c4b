/*
 * The bank account part of a new agenda, nested in AgendaPostModel.BankAccount. Only Name is
 * required, and each string has a length cap; Swift, for example, allows at most 11 characters.
 */
using System.ComponentModel.DataAnnotations;

using IdokladSdk.Models.Base;
using IdokladSdk.Validation.Attributes;

namespace IdokladSdk.Internal.Models.Account
{
    public class AgendaBankAccountPostModel : ValidatableModel
    {
        [StringLength(50)]
        [BankAccountNumber]
        public string AccountNumber { get; set; }

        public int? BankId { get; set; }

        [StringLength(50)]
        [Iban]
        public string Iban { get; set; }

        [Required]
        [StringLength(100)]
        public string Name { get; set; }

        [StringLength(11)]
        public string Swift { get; set; }
    }
}
