/*
 * Body that both push-notification clients PUT to their Register path. The enum and bool
 * properties are value types, so [Required] never finds them null and unset ones are sent as their
 * default values. The strings have length caps; Token, for example, allows at most 255 characters.
 */
using System.ComponentModel.DataAnnotations;

using IdokladSdk.Enums;
using IdokladSdk.Internal.Enums;
using IdokladSdk.Models.Base;

namespace IdokladSdk.Internal.Models.DeviceToken
{
    public class DeviceTokenPutModel : ValidatableModel
    {
        [Required]
        public ClientAppType AppType { get; set; }

        [Required]
        [StringLength(20)]
        public string AppVersion { get; set; }

        [Required]
        public DeviceOperatingSystem DeviceOs { get; set; }

        [Required]
        [StringLength(20)]
        public string DeviceOsVersion { get; set; }

        [Required]
        public bool HasEnabledNotification { get; set; }

        [Required]
        public Language LanguageId { get; set; }

        [StringLength(255)]
        [Required]
        public string Token { get; set; }
    }
}
