using IdokladSdk.Authentication;
using IdokladSdk.Internal.Authentication.Extensions;
using IdokladSdk.Internal.Authentication.Models;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace IdokladSdk.Internal.Authentication
{
    /// <summary>
    /// Represents authentication method for system of the i doklad accounting 
    /// </summary>
    public class PrivateClientCredentialsAuthentication : IAuthentication
    {
        private readonly string _clientId;
        private readonly string _clientSecret;

        /// <param name="clientId">Identifier of user account.</param>
        /// <param name="clientSecret">Password for our own client.</param>
        public PrivateClientCredentialsAuthentication(string clientId, string clientSecret)
        {

            // Null, empty and whitespace-only values are all rejected, so a request is never built
            // with a blank client id.
            if (string.IsNullOrWhiteSpace(clientId))
            {
                throw new ArgumentException(AuthenticationMessageConstants.RequiredClientId, nameof(clientId));
            }

            if (string.IsNullOrWhiteSpace(clientSecret))
                {
                throw new ArgumentException(AuthenticationMessageConstants.RequiredClientSecret, nameof(clientSecret));
            }

            // Configuration is not set here, so it must be assigned before GetTokenAsync, or
            // PrepareRequest dereferences null.
            _clientId = clientId;
            _clientSecret = clientSecret;
        }

        /// <summary>
        /// Additional parameters of client
        /// </summary>
        public DokladConfiguration Configuration { get; set; }

        /// <summary>
        /// Refresh token is not supported by this authentication
        /// </summary>
        public string RefreshToken { get => null; protected set => throw new NotSupportedException(); }

        /// <summary>
        /// Represents if we want to use refresh token when we are refreshing token
        /// </summary>
        public bool UseRefreshToken { get => false; set => throw new NotSupportedException(); }

        /// <summary>
        /// Send request for access token
        /// </summary>
        /// <param name="cancellationToken">(Optional) Token for cancellation task</param>
        public async Task<Tokenizer> GetTokenAsync(HttpClient httpClient, CancellationToken cancellationToken = default)
        {            
            // The request is built on every call, so a Configuration change applies to the next
            // token request.
            var request = PrepareRequest();

            return await httpClient.SendRequestAsync(request, cancellationToken);
        }

        /// <summary>
        /// Refresh expired access token
        /// </summary>
        /// <param name="cancellationToken">(Optional) Token for cancellation task</param>
        public Task<Tokenizer> RefreshAccessTokenAsync(HttpClient httpClient, CancellationToken cancellationToken = default)
        {
            // This flow has no refresh token, so getting a new access token means calling
            // GetTokenAsync again.
            throw new NotSupportedException();
        }

        #region private methods

        private PrivateClientCredentialsTokenRequest PrepareRequest()
        {
            return new PrivateClientCredentialsTokenRequest
            {
                ClientId = _clientId,
                ClientSecret = _clientSecret,
                IdentityServerTokenUrl = Configuration.IdentityServerTokenUrl
            };
        }

        #endregion
    }
}
