/*
 * Answers the authorization status for an AuthGuid by checking, in order, a pending OAuth
 * callback, error states recorded in memory, and then the stored authorization's existence and
 * expiry. SetErrorState is the only writer of the in-memory map, and it accepts only rejected or
 * expired outcomes.
 */
using System.Collections.Concurrent;
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Interfaces;
using Sollaren.BankAgregator.Providers.Interfaces.Handlers;
using Sollaren.BankAgregator.Providers.Interfaces.Services;

namespace Sollaren.BankAgregator.Providers.Services;

public record AuthorizationState(AuthGuid OAuthGuid, AuthState State, ErrorCode? ErrorCode, string? ErrorMessage);

public class AuthorizationStateService : IAuthorizationStateService
{
    /// <summary>
    /// The only states SetErrorState accepts.
    /// </summary>
    private static readonly AuthState[] InvalidAuthStates = new[] { AuthState.Rejected, AuthState.Expired };

    /// <summary>
    /// Error states per authorization, kept for this instance's lifetime; no entry is ever removed.
    /// </summary>
    private readonly ConcurrentDictionary<AuthGuid, AuthorizationState> _states = new ConcurrentDictionary<AuthGuid, AuthorizationState>();

    private readonly IOAuthCallBackHandler _oAuthCallBackHandler;
    private readonly IDateTimeService _dateTimeService;
    private readonly IDataProvider _dataProvider;

    public AuthorizationStateService(
        IOAuthCallBackHandler oAuthCallBackHandler,
        IDateTimeService dateTimeService,
        IDataProvider dataProvider)
    {
        _oAuthCallBackHandler = oAuthCallBackHandler ?? throw new ArgumentNullException(nameof(oAuthCallBackHandler));
        _dateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));
        _dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
    }

    public async Task<AuthorizationState> GetStateAsync(AuthGuid authorizationId, CancellationToken cToken)
    {
        // Checked first, so a pending callback reports Processing even when an error state was
        // already recorded.
        if (_oAuthCallBackHandler.IsOAuthCallBackRegistered(authorizationId))
            return new AuthorizationState(authorizationId, AuthState.Processing, null, null);

        if (_states.TryGetValue(authorizationId, out var state))
            return state;
        
        var authorization = await _dataProvider.GetAuthorizationAsync(authorizationId.Guid, cToken);
        
        if(authorization is null)
            return new AuthorizationState(authorizationId, AuthState.Rejected, null, null);

        // Only a ValidTo strictly earlier than now is Expired; a ValidTo equal to UtcNow still
        // counts as Done.
        if (authorization.ValidTo < _dateTimeService.UtcNow)
            return new AuthorizationState(authorizationId, AuthState.Expired, null, null);

        return new AuthorizationState(authorizationId, AuthState.Done, null, null);
    }

    public void SetErrorState(AuthGuid authorizationId, ErrorCode errorCode, string errorMessage, AuthState authState)
    {
        // Any other state, such as Done or Processing, throws ArgumentException.
        if(!InvalidAuthStates.Contains(authState)) throw new ArgumentException("Invalid AuthState");

        // Both delegates build the same record, so a repeated call simply replaces the earlier
        // error.
        _states.AddOrUpdate(
            authorizationId,
            _ => new AuthorizationState(authorizationId, authState, errorCode, errorMessage),
            (id, _) => new AuthorizationState(authorizationId, authState, errorCode, errorMessage));
    }
}
