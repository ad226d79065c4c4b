/*
 * Registers a device token for push notifications under the agenda resource with a PUT and returns
 * the API's boolean result.
 */
using System.Threading;
using System.Threading.Tasks;

using IdokladSdk.Clients;
using IdokladSdk.Internal.Models.DeviceToken;
using IdokladSdk.Response;

namespace IdokladSdk.Internal.Clients.PushNotification
{
    public class AgendaPushNotificationClient : BaseClient
    {
        public override string ResourceUrl { get; } = "/AgendaPushNotifications";

        public AgendaPushNotificationClient(ApiContext apiContext) : base(apiContext)
        {
        }

        public Task<ApiResult<bool>> RegisterAsync(DeviceTokenPutModel model, CancellationToken cancellationToken = default)
        {
            // Uses the same model and Register path as DevicePushNotificationClient, but under
            // /AgendaPushNotifications.
            return PutAsync<DeviceTokenPutModel, bool>(ResourceUrl + "/Register", model, cancellationToken);
        }
    }
}
