/*
 * Contract for a store of per-connection clients keyed by id. Each client is created with a
 * WebSocket client, a relative path, a message callback and a completion source. The store can
 * report whether an id exists, send a message to a client, dispose one client, and raise
 * ClientDisposed when a client is torn down.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Logging;
using Tunnel.Definition.Interfaces;
using Tunnel.Definition.Models;

namespace Sollaren.Tunnel.Definition.Interfaces;

public interface IClientManager : IAsyncDisposable
{
    event EventHandler<ClientDisposedEventArgs> ClientDisposed;

    void Create([NotNull] string webSocketClientId, [NotNull] IWebSocketClient webSocketClient, string relativeUrlPath, Func<ClientContext, string, Task> onMessageFunc, TaskCompletionSource<bool> tcs, ILogger<SimpleWebSocketManager> logger);
    /// <summary>
    /// Same as the overload above, but also takes a clientId that is separate from
    /// webSocketClientId.
    /// </summary>
    void Create([NotNull] string clientId, [NotNull] string webSocketClientId, [NotNull] IWebSocketClient webSocketClient, string relativeUrlPath, Func<ClientContext, string, Task> onMessageFunc, TaskCompletionSource<bool> tcs, ILogger<SimpleWebSocketManager> logger);
    Task DisposeClientAsync(string webSocketClientId);
    bool Exists(string id);
    Task SendMessageAsync(string webSocketClientId, string message);
}
