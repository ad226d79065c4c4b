using Microsoft.Extensions.Logging;
using Sollaren.Tunnel.Definition;
using Sollaren.Tunnel.Definition.Interfaces;
using System.Diagnostics.CodeAnalysis;
using Tunnel.Definition.Interfaces;

namespace Tunnel.Definition.Models;

/// <summary>
/// Describes a WebSocket clients
/// </summary>
public class ClientContext : IAsyncDisposable
{
    /// <summary>
    /// The client ID unique to the http client from where it requests websocket connection.
    /// </summary>
    public string ClientId { get; }

    /// <summary>
    /// The opened websocket client id used for identification of the websocket manager. One client might open multiple websocket connections.
    /// </summary>
    public string WebSocketClientId { get; }

    /// <summary>
    /// client's relative url path received from when open web socket was invoked remote web socket service.
    /// </summary>
    public string RelativeUrlPath { get; }

    /// <summary>
    /// Owned by this context and disposed with it.
    /// </summary>
    public ISimpleWebSocketManager WebSocketManager { get; }

    /// <summary>
    /// Completed with false by the manager once the link is closed and disposed.
    /// </summary>
    public TaskCompletionSource<bool> TaskCompletionSource { get; }

    private readonly Func<ClientContext, string, Task> _onMessageFunc;

    /// <summary>
    /// This overload leaves ClientId null, so the disposed event will carry a null client id.
    /// </summary>
    public ClientContext([NotNull] string webSocketClientId,
        string relativeUrlPath,
        [NotNull] IWebSocketClient webSocketClient,
        [NotNull] Func<ClientContext, string, Task> onMessageFunc,
        [NotNull] TaskCompletionSource<bool> taskCompletionSource,
        [NotNull] ILogger<SimpleWebSocketManager> logger)
    {
        WebSocketClientId = webSocketClientId;
        RelativeUrlPath = relativeUrlPath;
        TaskCompletionSource = taskCompletionSource;
        _onMessageFunc = onMessageFunc ?? throw new ArgumentNullException(nameof(onMessageFunc));
        // Messages come back with this context rather than the manager, so handlers can reach the
        // ids and the path.
        WebSocketManager = new SimpleWebSocketManager(webSocketClient, (ISimpleWebSocketManager wsManager, string message) => _onMessageFunc.Invoke(this, message), logger);
    }

    public ClientContext([NotNull] string clientId, [NotNull] string webSocketClientId,
        string relativeUrlPath,
        [NotNull] IWebSocketClient webSocketClient,
        [NotNull] Func<ClientContext, string, Task> onMessageFunc,
        [NotNull] TaskCompletionSource<bool> taskCompletionSource,
        [NotNull] ILogger<SimpleWebSocketManager> logger)
    {
        ClientId = clientId;
        WebSocketClientId = webSocketClientId;
        RelativeUrlPath = relativeUrlPath;
        TaskCompletionSource = taskCompletionSource;
        _onMessageFunc = onMessageFunc ?? throw new ArgumentNullException(nameof(onMessageFunc));
        // The callback captures this, so _onMessageFunc must be set before the manager is built.
        WebSocketManager = new SimpleWebSocketManager(webSocketClient, (ISimpleWebSocketManager wsManager, string message) => _onMessageFunc.Invoke(this, message), logger);
    }

    public ValueTask DisposeAsync()
    {
        // Disposing the context only disposes its manager; the completion source is left to the
        // caller.
        return WebSocketManager?.DisposeAsync() ?? ValueTask.CompletedTask;
    }
}
