/*
 * Extends IProvider for OAuth2 banks. AuthenticateAsync covers a set of account ids, and
 * GetAuthorizationStateAsync reports state for one authorization request keyed by AuthGuid.
 */
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Definition.DomainModels;

namespace Sollaren.BankAgregator.Providers.Interfaces.Providers.Base;

public interface IOAuth2Provider : IProvider
{
    Task<Authentication> AuthenticateAsync(IEnumerable<Guid> accountIds, CancellationToken cancellationToken);
    Task<AuthorizationState> GetAuthorizationStateAsync(AuthGuid authorizationRequestId, CancellationToken cToken);
}
