/*
 * Builds the OAuth refresh token request. The constructor sets the scope, the caller fills
 * RefreshToken and optionally AgendaId, and ToHttpRequestMessage posts them form-encoded with the
 * client ID and secret to the identity server's token address.
 */
using System.Collections.Generic;
using System.Net.Http;

namespace IdokladSdk.Internal.Authentication.Models
{
    /// <summary>
    /// Refresh token grant; same scope as the password grant, with agenda_id once an agenda is chosen.
    /// </summary>
    public class ResourceOwnerRefreshTokenRequest : TokenRequest
    {
        public ResourceOwnerRefreshTokenRequest()
        {
            this.Scope = "idoklad_api offline_access private";
        }

        internal string RefreshToken { get; set; }

        /// <summary>
        /// Null leaves agenda_id out of the form, and a value is sent as its decimal text, e.g. 42
        /// becomes "42".
        /// </summary>
        internal int? AgendaId { get; set; }

        #region internal methods

        internal override HttpRequestMessage ToHttpRequestMessage()
        {
            var fields = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("grant_type", "refresh_token"),
                new KeyValuePair<string, string>("client_id", this.ClientId),
                new KeyValuePair<string, string>("client_secret", this.ClientSecret),
                new KeyValuePair<string, string>("refresh_token", this.RefreshToken),
                new KeyValuePair<string, string>("scope", this.Scope),
            };

            // The form fields are added in list order, so agenda_id, when present, always comes
            // after scope.
            if (this.AgendaId.HasValue)
            {
                fields.Add(new KeyValuePair<string, string>("agenda_id", this.AgendaId.Value.ToString()));
            }

            return new HttpRequestMessage(HttpMethod.Post, IdentityServerTokenUrl)
            {
                Content = new FormUrlEncodedContent(fields)
            };
        }

        #endregion
    }
}
