/*
 * One item in the batch sent by DevicePushNotificationClient.StatusAsync, setting the Status of
 * the notification with this Id.
 */
using System.ComponentModel.DataAnnotations;

using IdokladSdk.Internal.Enums;

namespace IdokladSdk.Internal.Models.DeviceToken
{
    public class PushNotificationPatchModel
    {
        [Required]
        public int Id { get; set; }

        [Required]
        public PushNotificationStatus Status { get; set; }
    }
}
