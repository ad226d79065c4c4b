/*
 * Sends requests to disable contacts. Through ContactAddressGuid, it also exposes a list request
 * for contact address GUIDs that runs on this same client.
 */
using System.Threading;
using System.Threading.Tasks;

using IdokladSdk.Clients;
using IdokladSdk.Internal.Requests.Contact;
using IdokladSdk.Response;

namespace IdokladSdk.Internal.Clients.Contact
{
    public class ContactClient : BaseClient
    {
        public override string ResourceUrl { get; } = "/ContactsPrivate";

        public ContactClient(ApiContext apiContext) : base(apiContext)
        {
        }

        public Task<ApiResult<bool>> DisableContactsAsync(int[] contactIds, CancellationToken cancellationToken = default)
        {
            // The id array is the PATCH body sent to /ContactsPrivate/ContactDisabled.
            return PatchAsync<int[], bool>(ResourceUrl + "/ContactDisabled", contactIds, cancellationToken);
        }

        private ContactAddressGuid _contactAddressGuid;
        /// <summary>
        /// Created on first access and then reused; it holds this client, so its lists call back
        /// through it.
        /// </summary>
        public ContactAddressGuid ContactAddressGuid => _contactAddressGuid ?? (_contactAddressGuid = new ContactAddressGuid(this));
    }
}
