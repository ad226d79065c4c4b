/*
 * Builds an IdentityServer client on demand from the ApiKeys table. The matched key supplies the
 * client id and secret, and its optional user GUID decides both the extra claim and the allowed
 * grant types. A key with a GUID gives a client-credentials-only client carrying a "userGuid"
 * claim, which S3ClaimService later uses to load that user. A key without one may also use the
 * password grant. Lookup failures other than DatabaseUniqueAccessException are logged and turn
 * into a null result.
 */
using IdentityServer4.Models;
using IdentityServer4.Stores;
using Microsoft.Extensions.Logging;
using Sollaren.S3Api.Data.Abstraction.Exceptions;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Definition;

namespace Sollaren.S3Api.IdentityServer
{
    public class ClientStore : IClientStore
    {
        const string ErrorMessage = "Cannot find ClientId from MoneyS3 store";

        private readonly IS3DbContext _s3DbContext;
        private readonly ILogger<ClientStore> _logger;

        public ClientStore(IS3DbContext s3DbContext, ILogger<ClientStore> logger)
        {
            _s3DbContext = s3DbContext ?? throw new ArgumentNullException(nameof(s3DbContext));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public Task<Client> FindClientByIdAsync(string clientId)
        {
            try
            {
                var apiKey = _s3DbContext.ApiKeys.FirstOrDefault(_ => _.ClientId == clientId);
                if (apiKey != null)
                {
                    Client result = new()
                    {
                        ClientId = apiKey.ClientId,
                        ClientSecrets = new[] { new Secret(apiKey.ClientSecret.Sha256()) },
                        Claims = apiKey.UserGuid.HasValue ? new[] { new System.Security.Claims.Claim("userGuid", apiKey.UserGuid.Value.ToString()) } : Array.Empty<System.Security.Claims.Claim>(),
                        AllowedGrantTypes = apiKey.UserGuid == null || apiKey.UserGuid == Guid.Empty ? GrantTypes.ResourceOwnerPasswordAndClientCredentials : GrantTypes.ClientCredentials
                    };
                    result.AllowedScopes.Add(Config.ApiScopes.Single().Name);
                    return Task.FromResult(result);
                }
            }
            catch (DatabaseUniqueAccessException ex)
            {
                _logger.LogError(ex, ErrorMessage);
                throw;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ErrorMessage);
            }


            return Task.FromResult<Client>(null);
        }

    }
}
