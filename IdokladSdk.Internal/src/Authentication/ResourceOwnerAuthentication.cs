/*
 * Authenticates a user against the identity server in two steps: agendas are loaded first, then a
 * token is requested for one chosen agenda. LoadAgendasAsync sends either a refresh-token or a
 * password request and keeps the agendas from the reply. ChooseAgenda accepts only an id from that
 * list. GetTokenAsync refuses to run until an agenda is chosen, then sends the password request
 * carrying agenda_id. These calls share the agenda fields, so they must come in that order. Token
 * replies get the client id and secret copied onto them before being returned.
 */
using IdokladSdk.Authentication;
using IdokladSdk.Internal.Authentication.Extensions;
using IdokladSdk.Internal.Authentication.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace IdokladSdk.Internal.Authentication
{
    /// <summary>
    /// Represents authentication method for system of the i doklad accounting 
    /// </summary>
    public class ResourceOwnerAuthentication : IAuthentication
    {
        /// <summary>
        /// Credentials fixed at construction; the user name and password stay null when the
        /// instance is built from a refresh token.
        /// </summary>
        private readonly string _clientId;
        private readonly string _clientSecret;
        private readonly string _userName;
        private readonly string _userPassword;

        /// <summary>
        /// Agenda state filled by LoadAgendasAsync and ChooseAgenda; _agendasLoaded is true only
        /// while _agendas is non-null, and _agendaId holds an id that was in the list when it was
        /// chosen.
        /// </summary>
        private List<AgendaAuthentication> _agendas;
        private Int32? _agendaId;
        private Boolean _agendasLoaded;

        /// <param name="clientId">Identifier of user account.</param>
        /// <param name="clientSecret">Password for our own client.</param>
        /// <param name="userName">Username</param>
        /// <param name="userPassword">Password</param>
        /// <param name="configuration">Additional parameters of client</param>
        public ResourceOwnerAuthentication(string clientId, string clientSecret, string userName, string userPassword, DokladConfiguration configuration = null)
        {
            // The checks run in order and each throws ArgumentException naming its parameter;
            // whitespace-only strings count as missing.
            if (string.IsNullOrWhiteSpace(clientId))
            {
                throw new ArgumentException(AuthenticationMessageConstants.RequiredClientId, nameof(clientId));
            }

            if (string.IsNullOrWhiteSpace(clientSecret))
                {
                throw new ArgumentException(AuthenticationMessageConstants.RequiredClientSecret, nameof(clientSecret));
            }

            if (string.IsNullOrWhiteSpace(userName))
            {
                throw new ArgumentException(AuthenticationMessageConstants.RequiredUserName, nameof(userName));
            }

            if (string.IsNullOrWhiteSpace(userPassword))
            {
                throw new ArgumentException(AuthenticationMessageConstants.RequiredUserPassword, nameof(userPassword));
            }

            // A null configuration is replaced by a default one, so the request builders have a
            // source for the token URL.
            this.Configuration = configuration ?? new DokladConfiguration();
            _clientId = clientId;
            _clientSecret = clientSecret;
            _userName = userName;
            _userPassword = userPassword;
        }

        /// <param name="clientId">Identifier of user account.</param>
        /// <param name="clientSecret">Password for our own client.</param>
        /// <param name="refreshToken">refreshToken</param>
        /// <param name="configuration">Additional parameters of client</param>
        public ResourceOwnerAuthentication(string clientId, string clientSecret, string refreshToken, DokladConfiguration configuration = null)
        {
            if (string.IsNullOrWhiteSpace(clientId))
            {
                throw new ArgumentException(AuthenticationMessageConstants.RequiredClientId, nameof(clientId));
            }

            if (string.IsNullOrWhiteSpace(clientSecret))
            {
                throw new ArgumentException(AuthenticationMessageConstants.RequiredClientSecret, nameof(clientSecret));
            }

            if (string.IsNullOrWhiteSpace(refreshToken))
            {
                throw new ArgumentException(AuthenticationMessageConstants.RequiredRefreshToken, nameof(refreshToken));
            }

            this.Configuration = configuration ?? new DokladConfiguration();
            _clientId = clientId;
            _clientSecret = clientSecret;
            // Starting from a refresh token switches LoadAgendasAsync to the refresh grant.
            RefreshToken = refreshToken;
            UseRefreshToken = true;
        }

        /// <summary>
        /// Replaced by the refresh token from each password-grant reply; refresh-grant replies
        /// leave it as it is.
        /// </summary>
        public string RefreshToken { get; private set; }

        /// <summary>
        /// Chooses the grant LoadAgendasAsync uses: true sends the refresh token, false sends the
        /// user name and password.
        /// </summary>
        public bool UseRefreshToken { get; set; }

        /// <summary>
        /// Determine if agenda is chosen
        /// </summary>
        public bool AgendaChosen { get => _agendaId.HasValue; }

        /// <summary>
        /// Determine if agendas has only one agenda
        /// </summary>
        public bool HasOnlyOneAgenda { get => _agendas != null && _agendas.Count == 1; }

        /// <summary>
        /// Additional parameters of client
        /// </summary>
        public DokladConfiguration Configuration { get; set; }

        /// <summary>
        /// Returns authorized agendas for user
        /// </summary>
        public List<AgendaAuthentication> GetAgendas()
        {
            // Returns the stored list itself, or null before a successful load.
            return _agendas;
        }

        /// <summary>
        /// Choose specified agenda
        /// </summary>
        /// <param name="agendaId">Identifier of agenda for current user</param>
        public void ChooseAgenda(int agendaId)
        {
            // Choosing needs a loaded list, which also ensures _agendas is non-null for the lookup
            // below.
            if (!_agendasLoaded)
            {
                throw new InvalidOperationException("List of agendas is not loaded.");
            }

            if (IsAgendaIdValid(agendaId))
            {
                _agendaId = agendaId;
                // Once a refresh token is known, either from the constructor or from an earlier
                // reply, later agenda loads go through the refresh grant instead of the password.
                if (!string.IsNullOrEmpty(RefreshToken))
                {
                    UseRefreshToken = true;
                }
            }
            else
            {
                // For example, with loaded ids 3 and 7, choosing 5 throws here and leaves any
                // earlier choice in place.
                throw new ArgumentException(AuthenticationMessageConstants.AgendaIdNotExist, nameof(agendaId));
            }
        }

        /// <summary>
        /// Send request for access token
        /// </summary>
        /// <param name="cancellationToken">(Optional) Token for cancellation task</param>
        public async Task<Tokenizer> GetTokenAsync(HttpClient httpClient, CancellationToken cancellationToken = default)
        {
            // Without a chosen agenda nothing is sent; on success GetTokenizerCoreAsync also
            // stores the reply's refresh token.
            if (AgendaChosen)
            {
                return await GetTokenizerCoreAsync(httpClient, cancellationToken);
            }

            throw new System.Security.Authentication.AuthenticationException(AuthenticationMessageConstants.AgendaNotChosen);
        }

        /// <summary>
        /// Send request to load agendas for user
        /// </summary>
        /// <param name="cancellationToken">(Optional) Token for cancellation task</param>
        public async Task LoadAgendasAsync(HttpClient httpClient, CancellationToken cancellationToken = default)
        {
            // State is cleared first, so a failed or agenda-less reply leaves the instance marked
            // as not loaded.
            _agendas = null;
            _agendasLoaded = false;

            if (UseRefreshToken)
            {
                // Both branches send _agendaId if one was chosen earlier, so reloading after a
                // choice asks for that agenda.
                var result = await RefreshAccessTokenCoreAsync(httpClient, cancellationToken).ConfigureAwait(false);
                _agendas = result.Agendas;
            }
            else
            {
                var result = await GetTokenizerCoreAsync(httpClient, cancellationToken).ConfigureAwait(false);
                _agendas = result.Agendas;
            }

            // A reply without an agendas field leaves the list null and loading unset, so
            // ChooseAgenda will keep throwing.
            _agendasLoaded = _agendas != null;
        }

        /// <summary>
        /// Refresh expired access token
        /// </summary>
        /// <param name="cancellationToken">(Optional) Token for cancellation task</param>
        public async Task<Tokenizer> RefreshAccessTokenAsync(HttpClient httpClient, CancellationToken cancellationToken = default)
        {
           // Uses the stored RefreshToken and chosen agenda whatever the value of UseRefreshToken.
           return await RefreshAccessTokenCoreAsync(httpClient, cancellationToken);
        }

        #region private methods

        private async Task<ResourceOwnerTokenizer> RefreshAccessTokenCoreAsync(HttpClient httpClient, CancellationToken cancellationToken)
        {
            var request = this.PrepareRefreshTokenRequest();
            var token = await httpClient.SendRequestAsync(request, cancellationToken).ConfigureAwait(false);

            return this.CopyCredentials(token);
        }

        private bool IsAgendaIdValid(int agendaId)
        {
            // Linear search by Id; duplicate ids do not matter because only existence is checked.
            return _agendas.Exists(a => a.Id == agendaId);
        }

        private ResourceOwnerTokenizer CopyCredentials(ResourceOwnerTokenizer token)
        {
            // Mutates the reply in place, so callers receive the client id and secret together
            // with the token.
            token.ClientId = this._clientId;
            token.ClientSecret = this._clientSecret;

            return token;
        }

        private async Task<ResourceOwnerTokenizer> GetTokenizerCoreAsync(HttpClient httpClient, CancellationToken cancellationToken)
        {
            var request = this.PrepareTokenRequest();
            var token = await httpClient.SendRequestAsync(request, cancellationToken).ConfigureAwait(false);
            // Storing this reply's refresh token is what lets ChooseAgenda and later refresh
            // requests use it.
            this.RefreshToken = token.RefreshToken;

            return this.CopyCredentials(token);
        }

        /// <summary>
        /// AgendaId is null until ChooseAgenda succeeds, and in that case the request omits
        /// agenda_id.
        /// </summary>
        private ResourceOwnerTokenRequest PrepareTokenRequest()
        {
            return new ResourceOwnerTokenRequest
            {
                ClientId = _clientId,
                ClientSecret = _clientSecret,
                UserName = _userName,
                UserPassword = _userPassword,
                AgendaId = _agendaId,
                IdentityServerTokenUrl = this.Configuration.IdentityServerTokenUrl
            };
        }

        /// <summary>
        /// Carries the current RefreshToken and the chosen agenda id along with the client
        /// credentials.
        /// </summary>
        private ResourceOwnerRefreshTokenRequest PrepareRefreshTokenRequest()
        {
            return new ResourceOwnerRefreshTokenRequest
            {
                ClientId = _clientId,
                ClientSecret = _clientSecret,
                AgendaId = _agendaId,
                RefreshToken = RefreshToken,
                IdentityServerTokenUrl = this.Configuration.IdentityServerTokenUrl
            };
        }
        #endregion
    }
}
