/*
 * Builds the password-grant token request. The form holds the client credentials, user name,
 * password and scope, plus an agenda id when one is set, and is posted to the identity server
 * token URL.
 */
using System.Collections.Generic;
using System.Net.Http;

namespace IdokladSdk.Internal.Authentication.Models
{
    public class ResourceOwnerTokenRequest : TokenRequest
    {
        public ResourceOwnerTokenRequest()
        {
            // Every instance starts with this scope; the base class leaves Scope unset.
            this.Scope = "idoklad_api offline_access private";
        }

        internal string UserName { get; set; }

        internal string UserPassword { get; set; }

        internal int? AgendaId { get; set; }

        #region internal methods

        internal override HttpRequestMessage ToHttpRequestMessage()
        {
            var fields = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("grant_type", "password"),
                new KeyValuePair<string, string>("client_id", this.ClientId),
                new KeyValuePair<string, string>("client_secret", this.ClientSecret),
                new KeyValuePair<string, string>("username", this.UserName),
                new KeyValuePair<string, string>("password", this.UserPassword),
                new KeyValuePair<string, string>("scope", this.Scope),
            };

            // With AgendaId null the agenda_id field is left out entirely rather than sent empty;
            // an id of 42 is sent as "42".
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
