/*
 * Delivers OAuth callback results. OAuthCodeReceived takes the code or error for an AuthGuid.
 * Observers receive OAuthCallBackInfo through Subscribe and dispose the returned handle to stop.
 */
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Providers.Handlers;

namespace Sollaren.BankAgregator.Providers.Interfaces.Handlers;

public interface IOAuthCallBackHandler
{
    void OAuthCodeReceived(string code, string error, string errorDescription, AuthGuid oAuthGuid);
    IDisposable Subscribe(IObserver<OAuthCallBackInfo> observer);
    bool IsOAuthCallBackRegistered(AuthGuid oAuthGuid);
}
