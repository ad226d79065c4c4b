/*
 * Wraps the billing resource. One GET builds a path from legislation, content type and language to
 * fetch price and module data, and two POSTs without a body act on the subscription. Another GET
 * checks a store account by its Guid. Each call goes through BaseClient with the shared ApiContext
 * and returns the API's answer wrapped in ApiResult.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using IdokladSdk.Clients;
using IdokladSdk.Enums;
using IdokladSdk.Internal.Models.Billing;
using IdokladSdk.Response;

namespace IdokladSdk.Internal.Clients.Billing
{
    public class BillingClient : BaseClient
    {
        public override string ResourceUrl { get; } = "/Billing";

        public BillingClient(ApiContext apiContext) : base(apiContext)
        {
        }

        /// <summary>
        /// Returns billing object for send registration request.
        /// </summary>
        public Task<ApiResult<BillingGetModel>> GetBillingAsync(LegislationType legislation, byte contentType,
            Language language, CancellationToken cancellationToken = default)
        {
            // Interpolation writes each enum by its member name, or by its number if the value is
            // undefined, and writes the byte as a decimal; for example, contentType 2 gives
            // /Billing/{legislation}/2/{language}.
            return GetAsync<BillingGetModel>(ResourceUrl + $"/{legislation}/{contentType}/{language}", null,
                cancellationToken);
        }

        /// <summary>
        /// Return is used for refreshing user subscription.
        /// </summary>
        public Task<ApiResult<bool>> RefreshLicenceAsync(CancellationToken cancellationToken = default)
        {
            // No model is passed, so this POST sends only the path /Billing/RefreshLicence.
            return PostAsync<bool>(ResourceUrl + "/RefreshLicence", cancellationToken);
        }

        public Task<ApiResult<bool>> SetFreeSubscriptionAsync(CancellationToken cancellationToken = default)
        {
            return PostAsync<bool>(ResourceUrl + "/SetFreeSubscription", cancellationToken);
        }

        public Task<ApiResult<bool>> CanCreateMobileSubscriptionAsync(Guid storeAccountIdentifier, CancellationToken cancellationToken = default)
        {
            // The Guid is written in its default hyphenated 36-character form after
            // /Billing/CanCreateMobileSubscription/.
            return GetAsync<bool>(ResourceUrl + $"/CanCreateMobileSubscription/{storeAccountIdentifier}", null,
                cancellationToken);
        }
    }
}
