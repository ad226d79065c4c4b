using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;

namespace Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;

/// <summary>
/// Raised when the client gets a new token pair; the old refresh token identifies the stored authorization.
/// </summary>
public delegate Task AuthorizationChangedDelegate(string oldRefreshToken, IAuthorizeResponse authorizeResponse, CancellationToken cancellationToken);

public interface IOAuth2BankClient : IBankClient
{
    event AuthorizationChangedDelegate AuthorizationChanged;
    Task SetRefreshTokenAsync(string refreshToken, CancellationToken cancellationToken);
    Task<IAuthenticateProcess> AuthenticateAsync(AuthGuid authGuid, CancellationToken cancellationToken);
    Task<IAuthorizeResponse> AuthorizeAsync(string code, CancellationToken cancellationToken);
}
