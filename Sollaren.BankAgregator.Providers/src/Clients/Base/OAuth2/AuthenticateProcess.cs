/*
 * Pairs an authentication's AuthGuid with the authorize URI the user must open; both values are
 * set once and never change.
 */
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;

namespace Sollaren.BankAgregator.Providers.Clients.Base.OAuth2;

public class AuthenticateProcess : IAuthenticateProcess
{
    public AuthGuid Identificator { get; }

    public Uri AuthenticateUri { get; }

    /// <summary>
    /// Private, so instances come only from Create, which returns them typed as the interface.
    /// </summary>
    private AuthenticateProcess(AuthGuid identificator, Uri authenticateUri)
    {
        Identificator = identificator;
        AuthenticateUri = authenticateUri;
    }

    public static IAuthenticateProcess Create(AuthGuid identificator, Uri authenticateUri)
    {
        return new AuthenticateProcess(identificator, authenticateUri);
    }
}
