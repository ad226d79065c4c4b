/*
 * Wraps the registration endpoints. Each method posts its model to a path under ResourceUrl
 * through the inherited PostAsync and returns a boolean ApiResult.
 */
using IdokladSdk.Clients;
using IdokladSdk.Internal.Models.Registration;
using IdokladSdk.Response;
using System.Threading;
using System.Threading.Tasks;

namespace IdokladSdk.Internal.Clients.Account.Annonymous
{
    public class AccountRegistrationClient : BaseClient
    {
        /// <summary>
        /// Base path shared by both methods; changing it moves both endpoints.
        /// </summary>
        public override string ResourceUrl { get; } = "/Registration";

        public AccountRegistrationClient(ApiContext apiContext) : base(apiContext)
        {

        }

        public Task<ApiResult<bool>> NewAccountAsync(RegistrationPostModel model, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Resolves to /Registration/NewAccount; UserExistsAsync below does the same with
            // /UserExists.
            return PostAsync<RegistrationPostModel, bool>($"{ResourceUrl}" + "/NewAccount", model, cancellationToken);
        }

        public Task<ApiResult<bool>> UserExistsAsync(UserExistsPostModel model, CancellationToken cancellationToken = default(CancellationToken))
        {
            return PostAsync<UserExistsPostModel, bool>($"{ResourceUrl}" + "/UserExists", model, cancellationToken);
        }
    }
}
