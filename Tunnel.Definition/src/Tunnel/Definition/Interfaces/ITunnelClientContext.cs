/*
 * Per-tunnel state that exposes an id, liveness, its socket manager and a SetResult signal.
 */
namespace Tunnel.Definition.Interfaces;

public interface ITunnelClientContext : IAsyncDisposable
{
    string Id { get; }

    bool IsAlive { get; }

    IWebSocketManager WebSocketManager { get; }

    void SetResult();
}
