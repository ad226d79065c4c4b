/*
 * Passes OAuth redirect results to subscribed monitors and tells whether a monitor waits for a
 * given state guid. Subscriptions live in one set shared with the Unsubscriber instances it hands
 * out, and every access to that set takes the set's own lock.
 */
using Sollaren.BankAgregator.Providers.Interfaces.Handlers;
using Sollaren.BankAgregator.Providers.Monitors;

namespace Sollaren.BankAgregator.Providers.Handlers;

public class OAuthCallBackHandler : IObservable<OAuthCallBackInfo>, IOAuthCallBackHandler
{
    private readonly HashSet<IObserver<OAuthCallBackInfo>> _observers = new();

    public IDisposable Subscribe(IObserver<OAuthCallBackInfo> observer)
    {
        // A HashSet keeps one entry when the same observer subscribes twice.
        lock (_observers) _observers.Add(observer);
        return new Unsubscriber<OAuthCallBackInfo>(_observers, observer);
    }

    public void OAuthCodeReceived(string? code, string? error, string? errorDescription, Definition.AuthGuid state)
    {
        // Each subscriber must be an OAuthCallBackMonitor, or the cast throws
        // InvalidCastException. Every monitor is notified whatever its guid, and each one receives
        // its own requested account ids.
        foreach (OAuthCallBackMonitor observer in Observers())
        {
            observer.OnNext(new OAuthCallBackInfo(code, error, errorDescription, state, observer.RequestedAccountIds));
        }
    }

    /// <summary>
    /// True when any subscribed monitor has this guid.
    /// </summary>
    public bool IsOAuthCallBackRegistered(Definition.AuthGuid oAuthGuid)
    {
        foreach (OAuthCallBackMonitor observer in Observers())
        {
            if (observer.OAuthGuid == oAuthGuid) return true;
        }

        return false;
    }

    /// <summary>
    /// A copy taken under the lock that Subscribe and Unsubscriber also take, so callbacks and
    /// releases on other threads never meet in the set.
    /// </summary>
    private IObserver<OAuthCallBackInfo>[] Observers()
    {
        lock (_observers) return _observers.ToArray();
    }
}
