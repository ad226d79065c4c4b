/*
 * Runs the OAuth2 consent flow for a bank provider and records its outcome. AuthenticateAsync
 * starts the bank login, subscribes an OAuthCallBackMonitor to the callback handler and starts a
 * three-minute timer, keeping the subscription and the timer's CancellationTokenSource in
 * _unsubscribers under the login id. On callback, ProcessReceivedOAuthCode exchanges the code for
 * tokens, hands them to AuthorizeReceivedOAuthCodeAsync and cancels the timer. The callback path
 * or the timer sets error states in the authorization state service, and both release the entry.
 * GetAuthorizationStateAsync reads that state and, once it is Done, the stored authorizations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Definition.Resources;
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;
using Sollaren.BankAgregator.Providers.Comparers;
using Sollaren.BankAgregator.Providers.Interfaces.Handlers;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;
using Sollaren.BankAgregator.Providers.Interfaces.Providers.Base;
using Sollaren.BankAgregator.Providers.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Monitors;

namespace Sollaren.BankAgregator.Providers.Providers.Base;

public abstract class OAuth2Provider<TBankClient, TMapper>
                : BaseProvider<TBankClient, TMapper>, IOAuth2Provider
    where TBankClient : IOAuth2BankClient
    where TMapper : IBaseMapper
{
    /// <summary>
    /// Time the user has from the issued login address until the callback; once it passes, the
    /// consent becomes Expired.
    /// </summary>
    private static readonly TimeSpan AuthorizeTimeout = TimeSpan.FromMinutes(3);
    /// <summary>
    /// Limit for exchanging the code and storing the result once the callback has arrived.
    /// </summary>
    private static readonly TimeSpan AuthorizeCodeTimeout = TimeSpan.FromSeconds(30);
    private readonly IOAuthCallBackHandler _oAuthCallBackHandler = null!;
    private readonly IAuthorizationStateService _authorizationStateService = null!;
    private readonly AccountEqualityComparer _comparer = new AccountEqualityComparer();
    /// <summary>
    /// Holds one entry per pending login: the callback subscription and the source that cancels its
    /// timeout task. Entries are added and removed under a lock on the dictionary itself.
    /// </summary>
    private readonly Dictionary<AuthGuid, (IDisposable, CancellationTokenSource)> _unsubscribers = new Dictionary<AuthGuid, (IDisposable, CancellationTokenSource)>();

    protected OAuth2Provider(
            TMapper mapper
            , TBankClient bankClient
            , IOAuthCallBackHandler oAuthCallBackHandler
            , Interfaces.IDataProvider dataProvider
            , IDateTimeService dateTimeService
            , IAuthorizationStateService authorizationStateService
            , ILogger logger) : base(mapper, bankClient, dataProvider, dateTimeService, logger)
    {
        _oAuthCallBackHandler = oAuthCallBackHandler ?? throw new ArgumentNullException(nameof(oAuthCallBackHandler));
        _authorizationStateService = authorizationStateService ?? throw new ArgumentNullException(nameof(authorizationStateService));
    }

    public async Task<Authentication> AuthenticateAsync(IEnumerable<Guid> accountIds, CancellationToken cancellationToken)
    {
        await CanAuthenticateAsync(accountIds, cancellationToken);
        AuthGuid authGuid = AuthGuid.NewAuthGuid(RegistrationBank);

        OAuthCallBackMonitor oAuthCallBackMonitor;
        IAuthenticateProcess authProcess = await AuthenticateBankClientAsync(accountIds, authGuid, cancellationToken);

        // The monitor and the dictionary use the Identificator returned by the bank client, not
        // the generated authGuid, because that is the id a callback is matched on.
        oAuthCallBackMonitor = new OAuthCallBackMonitor(authProcess.Identificator, accountIds.ToArray(), ProcessReceivedOAuthCode);
        IDisposable unsubscriber = _oAuthCallBackHandler.Subscribe(oAuthCallBackMonitor);
        CancellationTokenSource cts = new CancellationTokenSource();
        // Add throws if the same Identificator is already pending.
        lock (_unsubscribers) _unsubscribers.Add(authProcess.Identificator, (unsubscriber, cts));
        // Fire and forget: the caller's token only keeps the task from starting, while cts,
        // cancelled by the callback path or ReleaseSubscriber, ends the wait.
        _ = Task.Run(() => CheckAuthenticateTimeoutAsync(authProcess.Identificator, cts.Token), cancellationToken);

        return new Authentication(authProcess.AuthenticateUri, authProcess.Identificator);
    }

    /// <summary>
    /// The default ignores accountIds and passes only the generated id to the bank client.
    /// </summary>
    protected virtual Task<IAuthenticateProcess> AuthenticateBankClientAsync(IEnumerable<Guid> accountIds, AuthGuid authGuid, CancellationToken cancellationToken)
    {
        return BankClient.AuthenticateAsync(authGuid, cancellationToken);
    }

    public async Task<AuthorizationState> GetAuthorizationStateAsync(AuthGuid authorizationRequestId, CancellationToken cToken)
    {
        Sollaren.BankAgregator.Providers.Services.AuthorizationState authState = await _authorizationStateService.GetStateAsync(authorizationRequestId, cToken);
        // Only a Done state carries accounts; any other state returns its error code and message
        // with an empty account list.
        if (authState.State == Definition.Enums.AuthState.Done)
        {
            IEnumerable<Authorization> authorizations = await DataProvider.GetAuthorizationsAsync(authorizationRequestId.Guid, cToken);

            List<AuthorizationStateAccount> accounts = new List<AuthorizationStateAccount>();
            foreach (Authorization auth in authorizations)
            {
                // Matches by AccountId; when nothing matches, the account is listed with a null
                // external id.
                ExternalIdentification? extIdent = (await DataProvider.GetExternalIdentificationsAsync(authorizationRequestId.Guid, cToken)).FirstOrDefault(a => a?.AccountId == auth.AccountId);

                accounts.Add(new AuthorizationStateAccount(auth.AccountId, auth.Id, null, extIdent?.Id));
            }
            return new AuthorizationState(authState.State, null, null, accounts);
        }
        else
        {
            return new AuthorizationState(authState.State, authState.ErrorCode, authState.ErrorMessage, Enumerable.Empty<AuthorizationStateAccount>());
        }
    }

    /// <summary>
    /// Hook called after a successful code exchange; the default stores nothing.
    /// </summary>
    protected virtual Task AuthorizeReceivedOAuthCodeAsync(AuthGuid oAuthId, Guid[] requestedAccountIds, IAuthorizeResponse authorizeResponse, CancellationToken cancellationToken)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Links the consented bank accounts to stored accounts. externalAccountsResolver returns each
    /// bank account with its identifier and matching domain account, and
    /// externalIdentificationResolver turns one bank account into identification data. For each
    /// matched stored account the method saves a new refresh-token authorization and external
    /// identification tied to oAuthId, then ends the validity of the older ones.
    /// </summary>
    protected async Task ProcessAuthorizationAsync<TBankAccount>(
        AuthGuid oAuthId,
        Guid[] requestedAccountIds,
        IAuthorizeResponse authorizeResponse,
        Func<CancellationToken, Task<IEnumerable<(string Identificator, Account DomainAccount, TBankAccount BankAccount)>>> externalAccountsResolver,
        Func<TBankAccount, (ExternalIdentificationType TypeIdentification, string Identification, DateTime? Birthday)> externalIdentificationResolver,
        CancellationToken cancellationToken)
    {
        try
        {
            IEnumerable<(string Identificator, Account DomainAccount, TBankAccount BankAccount)> externalAccounts = await externalAccountsResolver(cancellationToken);

            // Kontrola všech povolených účtů
            IEnumerable<Account> accounts2Assign = (await DataProvider.GetAccountsAsync(requestedAccountIds, cancellationToken)).Except(externalAccounts.Select(a => a.DomainAccount), _comparer);
            // Requested accounts that the bank did not return, compared with _comparer, reject the
            // whole consent before anything is stored. E.g. A and B were requested but only A came
            // back: the message lists B's Iban and currency, and the state is Rejected.
            if (accounts2Assign.Any())
            {
                StringBuilder errorMessage = new StringBuilder(ErrorCodeResource.AccountsAssignmentConsent);
                string accounts2AssignDetail = string.Join(',', accounts2Assign.Select(a => string.Format(ErrorCodeResource.AccountsAssignmentConsentAccount, a.Iban, a.Currency)));
                SetAuthorizationErrorState(oAuthId, ErrorCode.AccountsAssignmentConsent, errorMessage.Append(accounts2AssignDetail).ToString(), AuthState.Rejected);
                return;
            }

            IEnumerable<Account> accounts = await DataProvider.GetAccountsAsync(RegistrationBank, externalAccounts.Select(a => (a.DomainAccount.Iban, a.DomainAccount.Currency)), cancellationToken);
            DateTime utcNow = DateTimeService.UtcNow;
            foreach (Account dbAccount in accounts)
            {
                // oAuthId.Guid is stored with the authorization, which lets
                // GetAuthorizationStateAsync find it by the request id.
                Guid authGuid = await DataProvider.CreateAuthorizationAsync(new Definition.DomainModels.Create.Authorization(dbAccount.Id, Definition.Enums.TypeAuth.RefreshToken, null, null, authorizeResponse.RefreshToken, authorizeResponse.ExpiresAt, oAuthId.Guid), cancellationToken);
                IEnumerable<Definition.DomainModels.Authorization> authorizations = await DataProvider.GetValidAuthorizationsAsync(dbAccount.Id, cancellationToken);
                // Every other still-valid authorization of the account gets ValidTo set to the
                // same utcNow, leaving the new one as its only valid authorization.
                foreach (Definition.DomainModels.Authorization authorizationItem in authorizations)
                {
                    if (authorizationItem.Id != authGuid)
                    {
                        authorizationItem.ValidTo = utcNow;
                        await DataProvider.UpdateAuthorizationAsync(authorizationItem, cancellationToken);
                    }
                }

                // With no match, FirstOrDefault returns a default tuple whose Identificator is
                // null, so the identification step is skipped.
                var ext = externalAccounts.FirstOrDefault(a => _comparer.Equals(a.DomainAccount, dbAccount));
                string extId = ext.Identificator;
                if (!string.IsNullOrWhiteSpace(extId))
                {
                    var resolved = externalIdentificationResolver(ext.BankAccount);
                    ExternalIdentificationType externalIdentificationType = resolved.TypeIdentification;
                    string identification = resolved.Identification;
                    DateTime? birthday = resolved.Birthday;
                    ExternalIdentification externalIdentification = await DataProvider.CreateExtIdentificationAsync(new Definition.DomainModels.Create.ExternalIdentification(dbAccount.Id, externalIdentificationType, extId, identification, birthday, oAuthId.Guid), cancellationToken);
                    IEnumerable<ExternalIdentification> externalIdentifications = await DataProvider.GetAccountValidExternalIdentificationsAsync(dbAccount.Id, cancellationToken);
                    // Same superseding as for authorizations: the account's other valid
                    // identifications are closed at utcNow.
                    foreach (ExternalIdentification externalIdentificationItem in externalIdentifications)
                    {
                        if (externalIdentificationItem.Id != externalIdentification.Id)
                        {
                            externalIdentificationItem.ValidTo = utcNow;
                            await DataProvider.UpdateExtIdentificationAsync(externalIdentificationItem, cancellationToken);
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            // Any failure, cancellation included, sets the Rejected state and is rethrown as
            // BankCommunicationException. ProcessReceivedOAuthCode does not overwrite the state
            // for that exception type, so this message stays.
            LogAndThrowBankCommunicationException(oAuthId, e);
        }

    }

    /// <summary>
    /// async void because it is called as an observer callback; every exception ends here as the
    /// consent's error state.
    /// </summary>
    private async void ProcessReceivedOAuthCode(AuthGuid oAuthId, Guid[] requestedAccountIds, string? code, string? error, string? errorDescription)
    {

        try
        {
            // With no code the exchange is skipped, but the timer is still cancelled and any error
            // is recorded.
            if (!string.IsNullOrWhiteSpace(code))
            {
                //Exchange code for tokens
                CancellationToken cancellationToken = new CancellationTokenSource(AuthorizeCodeTimeout).Token;
                // The 30-second token covers both the exchange and the subclass's storing; when it
                // fires during the exchange, the OperationCanceledException catch marks the
                // consent Expired.
                IAuthorizeResponse authorizeResponse = await BankClient.AuthorizeAsync(code, cancellationToken);
                await AuthorizeReceivedOAuthCodeAsync(oAuthId, requestedAccountIds, authorizeResponse, cancellationToken);
            }

            if (_unsubscribers.TryGetValue(oAuthId, out var subscriber))
            {
                // Cancelling makes the timer task end in its catch instead of reporting a timeout.
                await subscriber.Item2.CancelAsync();
            }

            //analyze error
            if (!string.IsNullOrWhiteSpace(error))
            {
                string errMessage = errorDescription ?? string.Empty;
                // A null description is stored as an empty message.
                SetAuthorizationErrorState(oAuthId, ErrorCode.BankCommunicationGeneralError, errMessage, AuthState.Rejected);
            }
        }
        catch (OperationCanceledException)
        {
            SetAuthorizationErrorState(oAuthId, ErrorCode.BankCommunicationGeneralError, "Authorization bank oauth timeout", AuthState.Expired);
        }
        catch (Exception e)
        {
            // An exception leaving an async void method ends the process: a failed code exchange or
            // storing is reported as the consent's state instead.
            if (e is not Definition.Exceptions.BankCommunicationException)
                SetAuthorizationErrorState(oAuthId, ErrorCode.BankCommunicationGeneralError, e.Message, AuthState.Rejected);
        }
        finally
        {
            // Release runs on the failure paths too, so the monitor is unsubscribed once the
            // callback has been handled.
            ReleaseSubscriber(oAuthId);
        }
    }

    private async Task CheckAuthenticateTimeoutAsync(AuthGuid oAuthId, CancellationToken cancellationToken)
    {
        try
        {
            // Only reaching the end of the delay, with no callback having cancelled cts, marks the
            // consent Expired.
            await Task.Delay(AuthorizeTimeout, cancellationToken);
            SetAuthorizationErrorState(oAuthId, ErrorCode.BankCommunicationGeneralError, "Authorization timeout", AuthState.Expired);
        }
        catch (OperationCanceledException)
        {
            //token canceled
        }
        finally
        {
            // Runs after both the timeout and the cancellation, so the entry is released even when
            // no callback ever arrives.
            ReleaseSubscriber(oAuthId);
        }
    }

    /// <summary>
    /// May be called by both the callback and the timer, on two threads at once; under the lock
    /// TryGetValue makes the second call do nothing.
    /// </summary>
    private void ReleaseSubscriber(AuthGuid oAuthId)
    {
        lock (_unsubscribers)
        if (_unsubscribers.TryGetValue(oAuthId, out var subscriber))
        {
            // Disposing the subscription stops further callbacks from reaching the monitor; Cancel
            // ends the timer if it is still waiting and does nothing if it was already cancelled.
            subscriber.Item1.Dispose();
            subscriber.Item2.Cancel();
            _unsubscribers.Remove(oAuthId);
        }
    }

    protected override async Task AuthorizeBankClientAsync(Authorization authorization, CancellationToken cancellationToken)
    {
        // A null authorization passes a null refresh token to the client.
        await BankClient.SetRefreshTokenAsync(authorization?.RefreshToken, cancellationToken);
    }

    /// <summary>
    /// The Rejected state is recorded before throwing, so a state is left to poll even when the
    /// exception is caught further up.
    /// </summary>
    protected void LogAndThrowBankCommunicationException(AuthGuid oAuthId, Exception? innerException = null)
    {
        Definition.Exceptions.BankCommunicationException exception = (innerException is not null)
                        ? new Definition.Exceptions.BankCommunicationException(RegistrationBank, innerException)
                        : new Definition.Exceptions.BankCommunicationException(RegistrationBank, innerException);
        _authorizationStateService.SetErrorState(oAuthId, exception.ErrorCode, exception.Message, AuthState.Rejected);
        throw exception;
    }

    protected void SetAuthorizationErrorState(AuthGuid oAuthId, ErrorCode errorCode, string messsage, AuthState authState)
    {
        _authorizationStateService.SetErrorState(oAuthId, errorCode, messsage, authState);
    }

    /// <summary>
    /// Replaces the refresh token on every authorization stored with oldRefreshToken. E.g. the bank
    /// rotates token R1 to R2, and all rows holding R1 get R2; if the response carries no new
    /// token, the rows are written back unchanged.
    /// </summary>
    protected async Task UpdateAuthorizationsAsync(
            string? oldRefreshToken,
            IAuthorizeResponse authorizeResponse,
            CancellationToken cancellationToken)
    {
        IEnumerable<Authorization> authorizations = await DataProvider.GetAuthorizationsAsync(oldRefreshToken, cancellationToken);
        foreach (Authorization auth in authorizations)
        {
            if (!string.IsNullOrEmpty(authorizeResponse.RefreshToken))
            {
                auth.RefreshToken = authorizeResponse.RefreshToken;
            }
            await DataProvider.UpdateAuthorizationAsync(auth, cancellationToken);
        }
    }
}
