/*
 * Contract for a disposable socket wrapper that reports whether it is alive and sends text
 * messages.
 */
using System.Net.WebSockets;

namespace Sollaren.Tunnel.Definition.Interfaces;

public interface ISimpleWebSocketManager : IAsyncDisposable
{
    bool IsAlive { get; }

    Task SendAsync(string message, CancellationToken cancellationToken);
}
