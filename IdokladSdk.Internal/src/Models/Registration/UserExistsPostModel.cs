/*
 * Request body carrying only the e-mail to check; it is required and capped at 254 characters.
 */
using System.ComponentModel.DataAnnotations;

using IdokladSdk.Models.Base;

namespace IdokladSdk.Internal.Models.Registration
{
    public class UserExistsPostModel : ValidatableModel
    {
        [StringLength(254)]
        [Required]
        public string Email { get; set; }
    }
}
