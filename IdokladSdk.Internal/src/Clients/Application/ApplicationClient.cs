/*
 * Posts a list of application version changes to the ApplicationPrivate resource and returns the
 * boolean result the API sends back.
 */
using System.Threading;
using System.Threading.Tasks;

using IdokladSdk.Clients;
using IdokladSdk.Internal.Models.Application;
using IdokladSdk.Response;

namespace IdokladSdk.Internal.Clients.Application
{
    public class ApplicationClient : BaseClient
    {
        public override string ResourceUrl { get; } = "/ApplicationPrivate";

        public ApplicationClient(ApiContext apiContext) : base(apiContext)
        {
        }

        public Task<ApiResult<bool>> VersionChangesAsync(ApplicationVersionPostModel model, CancellationToken cancellationToken = default)
        {
            // The target path is /ApplicationPrivate/VersionChanges, and the model with its
            // Changes list is sent as the body.
            return PostAsync<ApplicationVersionPostModel, bool>(ResourceUrl + "/VersionChanges", model, cancellationToken);
        }
    }
}
