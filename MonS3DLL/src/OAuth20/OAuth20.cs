/*
 * Obtains and caches OAuth 2.0 access tokens over HTTP with RestSharp and Newtonsoft.Json. The
 * main entry is GetAccessToken(OAuth2AuthenticationData). Under one static lock it returns the
 * cached OAuth2Token while IsValid holds. Otherwise it refreshes the token or requests a new one
 * with client credentials or an authorization code, and stores the result on the data object.
 * Token replies are parsed as OAuth2Token on HTTP 200 and as OAuth2ErrorToken otherwise, so the
 * lower-level calls return object. CreateAuthenticationCodeGetRequest builds the browser URL that
 * FormAuthorizationCodeToken uses to get that code.
 */
using System;
using System.Net;
using RestSharp;
using Newtonsoft.Json;
using System.Web;
using RestSharp.Authenticators;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace MonS3DLL.OAuth20
{
    public class OAuth2Token
    {
        /// <summary>
        /// Set to UtcNow by the constructor, which Newtonsoft also runs while parsing a token
        /// reply; ExpiresIn counts from this moment.
        /// </summary>
        public DateTime Created { get; set; }

        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        /// <summary>
        /// Lifetime in seconds; it stays 0 when the reply lacks it, which makes the token invalid
        /// almost at once.
        /// </summary>
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        public OAuth2Token() { this.Created = DateTime.UtcNow; }

        /// <summary>
        /// For example, Created at 10:00 UTC with ExpiresIn 3600 gives true until 11:00 UTC.
        /// </summary>
        public bool IsValid()
        {
            return this.Created.ToUniversalTime().AddSeconds(this.ExpiresIn) > DateTime.UtcNow;
        }

        /// <summary>
        /// The same instant as the limit in IsValid, converted to local time for display.
        /// </summary>
        public DateTime ValidTo()
        {
            return this.Created.ToLocalTime().AddSeconds(this.ExpiresIn);
        }

        public override string ToString()
        {
            var validTo = this.ValidTo();

            // Compared with local now, consistent with ValidTo being local.
            if (TStringHelper.IsNotEmpty(this.AccessToken))
                return string.Format(TLocalize.OAuthTokenToString(), DateTime.Now < validTo ? TLocalize.OAuth20TokenValid() : TLocalize.OAuth20TokenInvalid(), validTo, TStringHelper.IsEmpty(this.RefreshToken) ? TLocalize.Ne() : TLocalize.Ano());
            else
                return TLocalize.NotSet();
        }
    }

    public class OAuth2ErrorToken
    {
        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("error_description")]
        public string Description { get; set; }

        [JsonProperty("error_uri")]
        public string ErrorUri { get; set; }
    }

    public static class OAuth20Service
    {
        /// <summary>
        /// Shared by GetAccessToken(OAuth2AuthenticationData) and GetSaveAccessToken, so token
        /// requests made through these two never run concurrently with each other.
        /// </summary>
        private static readonly object tokenLockObject = new object();

        /// <summary>
        /// Returns an access token string, throws with the server's description on an error reply,
        /// and returns null when the reply parses as neither type. The order is: the cached token
        /// if still valid, then a refresh if a refresh token exists, else a full grant.
        /// </summary>
        public static string GetAccessToken(OAuth2AuthenticationData oauthData)
        {
            lock (tokenLockObject)
            {
                var oauth20Result = new object();
                if (oauthData.Token != null && oauthData.Token.IsValid())
                {
                    return oauthData.Token.AccessToken;
                }
  
                if (oauthData.Token != null && TStringHelper.IsNotEmpty(oauthData.Token.RefreshToken))
                {
                    oauth20Result = OAuth20Service.RefreshAccessToken(oauthData.Token, oauthData.OAuth20ClientID, oauthData.OAuth20ClientSecret, oauthData.OAuth20TokenURL, oauthData.OAuth20ClientScope);
                }
                else
                {
                    oauth20Result = OAuth20Service.GetAccessToken(oauthData.OAuth20TokenURL, oauthData.OAuth20ClientID, oauthData.OAuth20ClientSecret, oauthData.OAuth20ClientScope, oauthData.OAuth20Method, oauthData.OAuth20Code, oauthData.OAuth20CodeRedirectURL);
                }

                if (oauth20Result is OAuth2Token)
                {
                    // Replacing the stored token also replaces its refresh token. If the reply has
                    // no refresh_token, the next expiry goes through the full grant branch.
                    oauthData.Token = oauth20Result as OAuth2Token;
                    return oauthData.Token.AccessToken;
                }

                if (oauth20Result is OAuth2ErrorToken oau20ErrorResult)
                {
                    throw new Exception(string.Format(TLocalize.RestApiAccessTokenFailed(), oau20ErrorResult.Description));
                }

                return null;
            }
        }

        /// <summary>
        /// Locked wrapper over the private request that neither reads nor updates a cached token;
        /// the caller inspects the returned OAuth2Token or OAuth2ErrorToken itself.
        /// </summary>
        public static Object GetSaveAccessToken(string tokenUrl, string clientId, string clientSecret, string scope, OAuth20Method method, string code = null, string redirectUrl = null)
        {
            lock (tokenLockObject)
            {
                return GetAccessToken(tokenUrl, clientId, clientSecret, scope, method, code, redirectUrl);
            }
        }

        /// <summary>
        /// Builds a form-encoded POST for the chosen grant. client_credentials sends client_id and
        /// an optional client_secret, while authorization_code also adds code and redirect_uri when
        /// given. Any other method throws before a request is sent.
        /// </summary>
        private static object GetAccessToken(string tokenUrl, string clientId, string clientSecret, string scope, OAuth20Method method, string code = null, string redirectUrl = null)
        {
            if (tokenUrl == null)
                throw new ArgumentNullException(nameof(tokenUrl));
            if (clientId == null)
                throw new ArgumentNullException(nameof(clientId));

            // A null scope becomes empty, so the check below leaves the parameter out.
            scope = scope ?? string.Empty;

            var client = new RestClient(tokenUrl);
            var request = new RestRequest("", Method.Post);

            request.AddHeader("Accept", "application/json");
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");

            switch (method)
            {
                case OAuth20Method.ClientCredentials:
                    request.AddParameter("grant_type", "client_credentials");
                    request.AddParameter("client_id", clientId);
                    if (TStringHelper.IsNotEmpty(clientSecret))
                        request.AddParameter("client_secret", clientSecret);
                    break;

                case OAuth20Method.AuthorizationCode:
                    request.AddParameter("client_id", clientId);
                    if (TStringHelper.IsNotEmpty(clientSecret))
                        request.AddParameter("client_secret", clientSecret);
                    request.AddParameter("grant_type", "authorization_code");
                    if (TStringHelper.IsNotEmpty(code))
                        request.AddParameter("code", code);
                    if (TStringHelper.IsNotEmpty(redirectUrl))
                        request.AddParameter("redirect_uri", redirectUrl);
                    // Trimming applies only to this grant; a whitespace-only scope becomes empty
                    // and is omitted.
                    scope = scope.Trim();
                    break;

                default:
                    throw new Exception( string.Format( TLocalize.UnsupportedOAuthAuthenticationType(), method) );
            }

            if (TStringHelper.IsNotEmpty(scope))
                request.AddParameter("scope", scope);

            var response = client.Execute(request);

            // A 200 reply with a body parses as OAuth2Token; any other status, or an empty body,
            // goes to the error parse.
            if (TStringHelper.IsNotEmpty(response.Content) && response.StatusCode == HttpStatusCode.OK)
                return JsonConvert.DeserializeObject<OAuth2Token>(response.Content);
            else
                return JsonConvert.DeserializeObject<OAuth2ErrorToken>(response.Content);
        }

        /// <summary>
        /// Keeps any query already in authCodeUrl and sets response_type, client_id, state and,
        /// when non-empty, scope and redirect_uri on top, replacing keys of the same name. scope
        /// must be non-null but may be empty.
        /// </summary>
        public static string CreateAuthenticationCodeGetRequest(string authCodeUrl, string clientId, string state, string scope, string redirectUrl = null)
        {
            if (authCodeUrl == null)
                throw new ArgumentNullException(nameof(authCodeUrl));
            if (clientId == null)
                throw new ArgumentNullException(nameof(clientId));
            if (scope == null)
                throw new ArgumentNullException(nameof(scope));
            if (state == null)
                throw new ArgumentNullException(nameof(state));

            var url = new UriBuilder(authCodeUrl);
            var query = HttpUtility.ParseQueryString(url.Query);
            query["response_type"] = "code";
            query["client_id"] = clientId;
            if (TStringHelper.IsNotEmpty(scope)) query["scope"] = scope;
            if (TStringHelper.IsNotEmpty(redirectUrl)) query["redirect_uri"] = redirectUrl;
            query["state"] = state;
            // The collection from ParseQueryString URL-encodes values when written back, so a
            // scope containing spaces arrives encoded.
            url.Query = query.ToString();

            return url.ToString();
        }

        /// <summary>
        /// Exchanges the refresh token for a new token. Unlike the grant requests, client
        /// credentials go in an HTTP Basic Authorization header, not the form body. A missing
        /// refresh token returns an error object without a network call, and an empty reply body
        /// throws.
        /// </summary>
        public static object RefreshAccessToken(OAuth2Token token, string clientId, string clientSecret, string tokenUrl, string scope)
        {
            if (token == null)
                throw new ArgumentNullException(nameof(token));
            if (clientId == null)
                throw new ArgumentNullException(nameof(clientId));
            if (tokenUrl == null)
                throw new ArgumentNullException(nameof(tokenUrl));

            if (TStringHelper.IsEmpty(token.RefreshToken))
                return new OAuth2ErrorToken() { Error = TLocalize.RestApiRefreshTokenNotFound() };

            var client = new RestClient(new RestClientOptions(tokenUrl) { Authenticator = new HttpBasicAuthenticator(clientId, clientSecret) });

            var request = new RestRequest("", Method.Post);

            request.AddHeader("Accept", "application/json");
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request.AddParameter("grant_type", "refresh_token");
            request.AddParameter("refresh_token", token.RefreshToken);
            if (TStringHelper.IsNotEmpty(scope))
                request.AddParameter("scope", scope);

            var response = client.Execute(request);

            if (TStringHelper.IsEmpty(response.Content))
                throw new Exception(string.Format(TLocalize.RestApiAccessTokenFailed(), TLocalize.EmptyResponse()));

            if (response.StatusCode == HttpStatusCode.OK)
                return JsonConvert.DeserializeObject<OAuth2Token>(response.Content);
            else
                return JsonConvert.DeserializeObject<OAuth2ErrorToken>(response.Content);
        }
    }

    /// <summary>
    /// Extension methods that can be called on null strings, since the check happens inside; null
    /// and empty are treated alike.
    /// </summary>
    public static class TStringHelper
    {
        public static Boolean IsNotEmpty(this String value)
        {
            return !String.IsNullOrEmpty(value);
        }
        
        public static Boolean IsEmpty(this String value)
        {
            return String.IsNullOrEmpty(value);
        }
    }
}
