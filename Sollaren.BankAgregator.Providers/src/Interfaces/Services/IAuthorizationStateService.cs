/*
 * Tracks authorization state by AuthGuid. GetStateAsync reads the state asynchronously.
 * SetErrorState records an error code, message and AuthState synchronously.
 */
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Services;

namespace Sollaren.BankAgregator.Providers.Interfaces.Services;


public interface IAuthorizationStateService
{
    Task<AuthorizationState> GetStateAsync(AuthGuid authorizationId, CancellationToken cToken);

    void SetErrorState(AuthGuid authorizationId, ErrorCode errorCode, string errorMessage, AuthState authState);
}
