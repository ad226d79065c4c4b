/*
 * Handles push notifications at the device level. RegisterAsync PUTs a device token, and
 * StatusAsync PATCHes the status of several notifications in one batch request. Both go through
 * BaseClient with the shared ApiContext.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using IdokladSdk.Clients;
using IdokladSdk.Internal.Models.DeviceToken;
using IdokladSdk.Response;

namespace IdokladSdk.Internal.Clients.PushNotification.Annonymous
{
    public class DevicePushNotificationClient : BaseClient
    {
        public override string ResourceUrl { get; } = "/DevicePushNotifications";

        public DevicePushNotificationClient(ApiContext apiContext) : base(apiContext)
        {
        }

        public Task<ApiResult<bool>> RegisterAsync(DeviceTokenPutModel model, CancellationToken cancellationToken = default)
        {
            return PutAsync<DeviceTokenPutModel, bool>(ResourceUrl + "/Register", model, cancellationToken);
        }

        public Task<ApiBatchResult<bool>> StatusAsync(IList<PushNotificationPatchModel> batchModels, CancellationToken cancellationToken = default)
        {
            // Sent to /DevicePushNotifications/Status. Each item pairs a notification Id with its
            // new Status, and the result is an ApiBatchResult for the whole list.
            return PatchAsync<PushNotificationPatchModel, bool>(ResourceUrl + "/Status", batchModels,
                cancellationToken);
        }
    }
}
