namespace Sollaren.BankAgregator.Providers.Handlers;

/// <summary>
/// The type parameter is named like the record but is an ordinary generic parameter, so it can
/// stand for any type.
/// </summary>
internal sealed class Unsubscriber<OAuthCallBackInfo> : IDisposable
{
    private readonly ISet<IObserver<OAuthCallBackInfo>> _observers;
    private readonly IObserver<OAuthCallBackInfo> _observer;

    internal Unsubscriber(ISet<IObserver<OAuthCallBackInfo>> observers, IObserver<OAuthCallBackInfo> observer)
    {
        _observers = observers;
        _observer = observer;
    }

    /// <summary>
    /// Disposing twice is harmless, because removing an absent item from a set does nothing.
    /// </summary>
    public void Dispose()
    {
        lock (_observers) _observers.Remove(_observer);
    }
}
