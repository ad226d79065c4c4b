namespace Sollaren.BankAgregator.Providers.Handlers;

/// <summary>
/// Takes one observer out of the shared set when disposed.
/// </summary>
internal sealed class Unsubscriber<T> : IDisposable
{
    private readonly ISet<IObserver<T>> _observers;
    private readonly IObserver<T> _observer;

    internal Unsubscriber(ISet<IObserver<T>> observers, IObserver<T> observer)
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
