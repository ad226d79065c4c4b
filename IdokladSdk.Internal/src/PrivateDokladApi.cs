/*
 * Entry point for the private API. Unlike ExtendedDokladApi, it does not derive from DokladApi; it
 * holds only the context and an AccountRegistrationClient that is created on first access and then
 * cached.
 */
using IdokladSdk.Internal.Clients.Account.Annonymous;

namespace IdokladSdk.Internal
{
    public class PrivateDokladApi
    {
        public PrivateDokladApi(PrivateApiContext context)
        {
            ApiContext = context;
        }

        private AccountRegistrationClient _accountRegistrationClient;
        public AccountRegistrationClient AccountRegistrationClient => _accountRegistrationClient ?? (_accountRegistrationClient = new AccountRegistrationClient(ApiContext));

        public ApiContext ApiContext { get; }
    }
}
