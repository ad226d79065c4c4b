/*
 * Registers a customer on the customer board by posting a SupportRegistrationPostModel, and
 * returns the identifiers and licence data in a SupportRegistrationGetModel.
 */
using System.Threading;
using System.Threading.Tasks;

using IdokladSdk.Clients;
using IdokladSdk.Internal.Models.Support;
using IdokladSdk.Response;

namespace IdokladSdk.Internal.Clients.Registration
{
    public class RegistrationClient : BaseClient
    {
        public override string ResourceUrl { get; } = "/Registration";

        public RegistrationClient(ApiContext apiContext) : base(apiContext)
        {
        }

        public Task<ApiResult<SupportRegistrationGetModel>> RegisterOnCustomerBoardAsync(
            SupportRegistrationPostModel model, CancellationToken cancellationToken = default)
        {
            // The target path is /Registration/RegisterOnCustomerBoard, and the model is sent as
            // the body.
            return PostAsync<SupportRegistrationPostModel, SupportRegistrationGetModel>(
                ResourceUrl + "/RegisterOnCustomerBoard", model, cancellationToken);
        }
    }
}
