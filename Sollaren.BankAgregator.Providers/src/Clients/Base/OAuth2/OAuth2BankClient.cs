/*
 * Runs the OAuth2 authorization-code flow for a bank client. AuthenticateAsync builds the
 * authorize URI with the caller's AuthGuid as state, and AuthorizeAsync exchanges the returned
 * code at TokenUri. Both the code exchange and the refresh post form content through
 * GetOAuth2TokenAsync and store tokens through ApplyOAuth2TokenResponseAsync. The stored tokens
 * are shared fields read by AuthorizeClientAsync, which sends each request and, on 401 or 403,
 * refreshes, raises AuthorizationChanged and retries.
 */
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.ClientProviders.Clients.Base.OAuth2;
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;
using System.Net.Http.Json;
using System.Web;

namespace Sollaren.BankAgregator.Providers.Clients.Base.OAuth2;

public class OAuth2BankClient<TConfiguration> : BankClient<TConfiguration>, IOAuth2BankClient where TConfiguration : IOAuth2Configuration
{
    /// <summary>
    /// Subclasses override this to add a scope parameter to the authorize URI; null or empty leaves
    /// it out.
    /// </summary>
    protected virtual string Scope => null;

    public event AuthorizationChangedDelegate AuthorizationChanged;

    /// <summary>
    /// Seconds used by GetExpiresAt when the token response has no expires_in.
    /// </summary>
    private const int DefaultOAuth2ExpiresIn = 3600;

    private readonly IDateTimeService _dateTimeService;

    /// <summary>
    /// Written by ApplyOAuth2TokenResponseAsync and SetRefreshTokenAsync, and read by
    /// AuthorizeClientAsync for the bearer header and the refresh.
    /// </summary>
    private string _accessToken;
    private string _refreshToken;

    public OAuth2BankClient(TConfiguration configuration, IDateTimeService dateTimeService, IBankHttpClientFactory bankHttpClientFactory, ILogger logger)
        : base(configuration, bankHttpClientFactory, logger)
    {
        _dateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));
    }

    /// <summary>
    /// Clearing the access token means the next request carries no bearer header set here; when the
    /// bank answers 401 or 403, AuthorizeClientAsync uses this refresh token. A null or empty one
    /// makes that case throw AuthorizeException.
    /// </summary>
    public Task SetRefreshTokenAsync(string refreshToken, CancellationToken cancellationToken)
    {
        _accessToken = default;
        _refreshToken = refreshToken;

        return Task.CompletedTask;
    }

    /// <summary>
    /// Extra pairs appended to the authorize query after the standard ones; null adds nothing.
    /// </summary>
    protected virtual IEnumerable<KeyValuePair<string, string>> GetAuthenticateRequestAdditionalQueryArgs()
    {
        return null;
    }

    public Task<IAuthenticateProcess> AuthenticateAsync(AuthGuid authGuid, CancellationToken cancellationToken)
    {
        LogInformation($"New authenticate request ({authGuid})");

        var builder = new UriBuilder(Configuration.AuthUri);

        // Starting from AuthUri's own query keeps parameters already in the configured URI; Add
        // appends, so a key that is already present gets a second value instead of being replaced.
        var parameters = HttpUtility.ParseQueryString(builder.Query);
        parameters.Add("response_type", Configuration.ResponseType);
        parameters.Add("client_id", Configuration.ClientId);
        parameters.Add("redirect_uri", Configuration.RedirectUri);
        // The same AuthGuid becomes the returned process's Identificator, so the redirect's state
        // value can be matched back to it.
        parameters.Add("state", authGuid.ToString());
        parameters.Add("access_type", "offline");

        if (!string.IsNullOrEmpty(Scope))
        {
            parameters.Add("scope", Scope);
        }

        var customParameters = GetAuthenticateRequestAdditionalQueryArgs();
        if (customParameters != null)
        {
            foreach (var kvp in customParameters)
            {
                parameters.Add(kvp.Key, kvp.Value);
            }
        }

        // ToString on this collection URL-encodes the pairs back into a query string.
        builder.Query = parameters.ToString();

        LogInformation($"Authenticate request URI: {builder.Uri}");

        return Task.FromResult(AuthenticateProcess.Create(authGuid, builder.Uri));
    }

    /// <summary>
    /// Any failure, including HTTP errors and null responses, is wrapped in AuthorizeException with
    /// the cause as the inner exception; on success the stored tokens are replaced.
    /// </summary>
    public async Task<IAuthorizeResponse> AuthorizeAsync(string code, CancellationToken cancellationToken)
    {
        LogInformation("New authorize request");

        try
        {
            var content = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("code", code),
                new KeyValuePair<string, string>("client_id", Configuration.ClientId),
                new KeyValuePair<string, string>("client_secret", Configuration.ClientSecret),
                new KeyValuePair<string, string>("redirect_uri", Configuration.RedirectUri),
                new KeyValuePair<string, string>("grant_type", "authorization_code"),
            });

            // False tells AutorizeOAuthClient this is a code exchange, not a refresh.
            var oauth2tokenResponse = await GetOAuth2TokenAsync(content, false, cancellationToken);
            return await ApplyOAuth2TokenResponseAsync(oauth2tokenResponse);
        }
        catch (Exception e)
        {
            throw new AuthorizeException("Cannot get AccessToken", e);
        }
    }

    /// <summary>
    /// Base checks run first; then the first missing OAuth2 setting is named in a
    /// ConfigurationException. The URIs must be non-null, and the client id, secret and response
    /// type non-empty.
    /// </summary>
    protected override void ValidateConfiguration()
    {
        base.ValidateConfiguration();

        if (Configuration.AuthUri == null)
        {
            throw new ConfigurationException(nameof(Configuration.AuthUri));
        }

        if (Configuration.TokenUri == null)
        {
            throw new ConfigurationException(nameof(Configuration.TokenUri));
        }

        if (Configuration.RedirectUri == null)
        {
            throw new ConfigurationException(nameof(Configuration.RedirectUri));
        }

        if (string.IsNullOrEmpty(Configuration.ClientId))
        {
            throw new ConfigurationException(nameof(Configuration.ClientId));
        }

        if (string.IsNullOrEmpty(Configuration.ClientSecret))
        {
            throw new ConfigurationException(nameof(Configuration.ClientSecret));
        }

        if (string.IsNullOrEmpty(Configuration.ResponseType))
        {
            throw new ConfigurationException(nameof(Configuration.ResponseType));
        }
    }

    /// <summary>
    /// Sends the request with the current token; when refresh yields a new access token,
    /// AuthorizationChanged runs and the request is retried once.
    /// </summary>
    protected override async Task<HttpResponseMessage> AuthorizeClientAsync(IBankHttpClient bankHttpClient, Func<Task<HttpResponseMessage>> operationFunc, CancellationToken cancellationToken)
    {
        LogInformation("Load token");

        LogInformation("Use AccessToken");
        // With no access token, no bearer header is set here, so the first call after
        // SetRefreshTokenAsync relies on a 401 or 403 to trigger the refresh.
        if (!string.IsNullOrEmpty(_accessToken))
        {
            LogInformation("AccessToken exists");
            bankHttpClient.SetAuthenticationHeader(new("Bearer", _accessToken));
        }

        var response = await operationFunc();

        // Only these two codes trigger a refresh; every other status, including other errors, goes
        // back to the caller unchanged.
        if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized || response.StatusCode == System.Net.HttpStatusCode.Forbidden)
        {
            LogInformation("Invalid AccessToken");

            LogInformation("Use RefreshToken");
            if (!string.IsNullOrEmpty(_refreshToken))
            {
                LogInformation("RefreshToken exists");

                // Kept before the refresh because ApplyOAuth2TokenResponseAsync may overwrite
                // _refreshToken, and handlers receive the token that was used rather than its
                // replacement.
                var oldRefreshToken = _refreshToken;

                var authorizeResponse = await AuthorizeWithRefreshTokenAsync(_refreshToken, cancellationToken);

                // AuthorizeWithRefreshTokenAsync already throws on failure; this check covers a
                // successful response that holds no access token.
                if (!string.IsNullOrEmpty(authorizeResponse?.AccessToken))
                {
                    if (AuthorizationChanged != null)
                    {
                        // Awaited before the retry, so an exception from a handler stops the retry
                        // and propagates.
                        await AuthorizationChanged(oldRefreshToken, authorizeResponse, cancellationToken);
                    }

                    // The retry is made once with the new access token and its response is
                    // returned as it is, even if it is another 401 or 403.
                    bankHttpClient.SetAuthenticationHeader(new("Bearer", _accessToken));
                    return await operationFunc();
                }
                else
                {
                    throw new AuthorizeException("Cannot get new AccessToken from RefreshToken");
                }
            }
            else
            {
                // Reached when the first attempt was rejected and no refresh token is stored.
                throw new AuthorizeException("Cannot use valid AccessToken");
            }
        }
        else
        {
            return response;
        }
    }

    /// <summary>
    /// With utcNow at 10:00:00 and expiresIn null this gives 11:00:00 (3600 s); with expiresIn 600
    /// it gives 10:10:00.
    /// </summary>
    protected virtual DateTime GetExpiresAt(DateTime utcNow, int? expiresIn)
    {
        return utcNow.AddSeconds(expiresIn ?? DefaultOAuth2ExpiresIn);
    }

    /// <summary>
    /// Hook run on the token client before each token POST; forRefreshToken is false for a code
    /// exchange and true for a refresh. It does nothing by default.
    /// </summary>
    protected virtual void AutorizeOAuthClient(IBankHttpClient bankHttpClient, bool forRefreshToken)
    {
    }

    /// <summary>
    /// Extra form fields appended after refresh_token and grant_type; null adds none. The refresh
    /// form carries no client_id or client_secret unless a subclass adds them here.
    /// </summary>
    protected virtual IEnumerable<KeyValuePair<string, string>> GetRefreshTokenRequestAdditionalContent()
    {
        return null;
    }

    /// <summary>
    /// Failures are wrapped in AuthorizeException, so callers of AuthorizeClientAsync see that
    /// type.
    /// </summary>
    private async Task<IAuthorizeResponse> AuthorizeWithRefreshTokenAsync(string refreshToken, CancellationToken cancellationToken)
    {
        LogInformation("New authorize request with refreshToken");

        try
        {
            var defaultKvps = new[]
            {
                new KeyValuePair<string, string>("refresh_token", refreshToken),
                new KeyValuePair<string, string>("grant_type", "refresh_token"),
            };

            var kvps = defaultKvps.AsEnumerable();
            var parameters = GetRefreshTokenRequestAdditionalContent();
            if (parameters != null)
            {
                kvps = kvps.Concat(parameters);
            }

            var content = new FormUrlEncodedContent(kvps);

            var oauth2tokenResponse = await GetOAuth2TokenAsync(content, true, cancellationToken);
            return await ApplyOAuth2TokenResponseAsync(oauth2tokenResponse);
        }
        catch (Exception e)
        {
            throw new AuthorizeException("Cannot get new AccessToken from RefreshToken", e);
        }
    }

    private async Task<OAuth2TokenResponse> GetOAuth2TokenAsync(FormUrlEncodedContent content, bool forRefreshToken,
        CancellationToken cancellationToken)
    {
        // A separate client is created for each token request and disposed when this method
        // returns.
        using var authClient = HttpClientFactory.CreateHttpClient(false);

        LogInformation("Invoke authorize request");
        AutorizeOAuthClient(authClient, forRefreshToken);

        var httpResponse = await authClient.PostAsync(Configuration.TokenUri, content, cancellationToken);

        if (httpResponse == null)
        {
            throw new Exception("Reponse is NULL");
        }
        // A non-success status throws here; both callers wrap it in AuthorizeException.
        httpResponse.EnsureSuccessStatusCode();

        LogInformation($"Authorize token received");

        var tokenReponse = await httpResponse.Content.ReadFromJsonAsync<OAuth2TokenResponse>(cancellationToken: default);
        // A JSON body of null deserializes to null and is turned into an exception rather than
        // returned.
        return tokenReponse ?? throw new Exception("TokenReponse is NULL");
    }

    /// <summary>
    /// Maps the token response and computes ExpiresAt from the current UTC time through
    /// GetExpiresAt.
    /// </summary>
    private Task<IAuthorizeResponse> ApplyOAuth2TokenResponseAsync(OAuth2TokenResponse oauth2TokenResponse)
    {
        LogInformation($"Authorize token received");

        var response = new AuthorizeResponse
        {
            AccessToken = oauth2TokenResponse.AccessToken,
            TokenType = oauth2TokenResponse.TokenType,
            ExpiresAt = GetExpiresAt(_dateTimeService.UtcNow, oauth2TokenResponse.ExpiresIn),
            RefreshToken = oauth2TokenResponse.RefreshToken,
            Scope = oauth2TokenResponse.Scope
        };

        // The access token is always replaced, even by null, but the refresh token only when the
        // response carries a non-empty one, so a response with no new refresh token keeps the old
        // one usable.
        _accessToken = response.AccessToken;
        if (!string.IsNullOrEmpty(oauth2TokenResponse.RefreshToken))
        {
            _refreshToken = response.RefreshToken;
        }

        return Task.FromResult<IAuthorizeResponse>(response);
    }
}
