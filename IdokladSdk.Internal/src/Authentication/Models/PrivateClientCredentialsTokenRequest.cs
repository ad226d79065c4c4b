/*
 * Builds the token request for the OAuth client credentials grant with the private scope. The
 * constructor fixes the scope, and ToHttpRequestMessage turns the client ID, secret and scope into
 * a form-encoded POST to the identity server's token address; no user, refresh token or agenda is
 * sent.
 */
using System.Collections.Generic;
using System.Net.Http;

namespace IdokladSdk.Internal.Authentication.Models
{
    /// <summary>
    /// Client credentials grant for the private (anonymous) calls; no user and no agenda.
    /// </summary>
    public class PrivateClientCredentialsTokenRequest : TokenRequest
    {
        public PrivateClientCredentialsTokenRequest()
        {
            // Set in the constructor, so an instance sends this scope unless Scope is changed
            // before the message is built.
            this.Scope = "idoklad_api private";
        }

        #region internal methods

        internal override HttpRequestMessage ToHttpRequestMessage()
        {
            var fields = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("grant_type", "client_credentials"),
                new KeyValuePair<string, string>("client_id", this.ClientId),
                new KeyValuePair<string, string>("client_secret", this.ClientSecret),
                new KeyValuePair<string, string>("scope", this.Scope),
            };

            return new HttpRequestMessage(HttpMethod.Post, IdentityServerTokenUrl)
            {
                Content = new FormUrlEncodedContent(fields)
            };
        }

        #endregion
    }
}
