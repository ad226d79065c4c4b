/*
 * Posts a new agenda to the AccountPrivate resource and returns the integer the API sends back.
 * Like every client here, it works through BaseClient and the shared ApiContext.
 */
using System.Threading;
using System.Threading.Tasks;

using IdokladSdk.Clients;
using IdokladSdk.Internal.Models.Account;
using IdokladSdk.Response;

namespace IdokladSdk.Internal.Clients.Account
{
    public class AccountClient : BaseClient
    {
        public override string ResourceUrl { get; } = "/AccountPrivate";

        public AccountClient(ApiContext apiContext) : base(apiContext)
        {
        }

        public Task<ApiResult<int>> CreateAgendaAsync(AgendaPostModel model, CancellationToken cancellationToken = default)
        {
            // The path becomes /AccountPrivate/Agendas, and the model is sent as the body.
            return PostAsync<AgendaPostModel, int>(ResourceUrl + "/Agendas", model, cancellationToken);
        }
    }
}
