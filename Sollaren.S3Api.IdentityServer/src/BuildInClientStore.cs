/*
 * Serves a fixed list of two clients: one may use both the password and the client-credentials
 * grants, the other only client credentials. Both are limited to the single API scope from Config,
 * and a lookup with an unknown id returns null.
 */
using IdentityServer4.Models;
using IdentityServer4.Stores;

namespace Sollaren.S3Api.IdentityServer
{
    public class BuildInClientStore : IClientStore
    {
        /// <summary>
        /// The property builds a new array of new Client objects on every read, so callers never
        /// share instances.
        /// </summary>
        private static IEnumerable<Client> Clients => new[]
        {
            new Client
            {
                ClientId = "S3ApiMobileClient",
                AllowedGrantTypes = GrantTypes.ResourceOwnerPasswordAndClientCredentials,
                ClientSecrets = { new Secret("<mobile-client-secret>".Sha256()) },
                AllowedScopes = { Config.ApiScopes.Single().Name }
            },
            new Client
            {
                ClientId = "MonS3Origin",
                AllowedGrantTypes = GrantTypes.ClientCredentials,
                ClientSecrets = { new Secret("<origin-client-secret>".Sha256()) },
                AllowedScopes = { Config.ApiScopes.Single().Name }
            }
        };

        public Task<Client> FindClientByIdAsync(string clientId)
        {
            return Task.FromResult(Clients.FirstOrDefault(c => c.ClientId == clientId));
        }
    }
}
