/*
 * Wraps one tunnel client's WebSocket connection with an id and a completion source. The private
 * constructor builds a WebSocketManager whose callback passes each incoming byte message, with
 * this context, to the supplied handler and returns its reply bytes. Create is the public way to
 * build one; IsAlive reads the socket state, SetResult completes the source with false, and
 * DisposeAsync disposes the manager.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.WebSockets;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Sollaren.Tunnel.Definition;
using Tunnel.Definition.Interfaces;

namespace Tunnel.Definition.Models;

public class TunnelClientContext : ITunnelClientContext, IAsyncDisposable
{
    private readonly TaskCompletionSource<bool> _taskCompletionSource;
    private readonly Func<TunnelClientContext, byte[], Task<byte[]>> _wsMessageHandler;

    public string Id { get; private set; }
    public IWebSocketManager WebSocketManager { get; private set; }

    /// <summary>
    /// A socket that is still connecting counts as alive; any other state besides Open reports
    /// false.
    /// </summary>
    public bool IsAlive => WebSocketManager.State is WebSocketState.Connecting or WebSocketState.Open;

    private TunnelClientContext(
        [NotNull] IWebSocketClient webSocketClient,
        [NotNull] string id,
        [NotNull] TaskCompletionSource<bool> taskCompletionSource,
        ILogger<WebSocketManager> wsmLogger,
        [NotNull] Func<TunnelClientContext, byte[], Task<byte[]>> onMessageFunc)
    {
        if (webSocketClient is null) throw new ArgumentNullException(nameof(webSocketClient));

        _wsMessageHandler = onMessageFunc ?? throw new ArgumentNullException(nameof(onMessageFunc));
        Id = id;
        _taskCompletionSource = taskCompletionSource;

        // The lambda captures this, so the handler gets the finished context on every message.
        WebSocketManager = new WebSocketManager(webSocketClient, (message) =>
        {
            return _wsMessageHandler.Invoke(this, message);
        }, wsmLogger);
    }

    public static ITunnelClientContext Create(
        [NotNull] IWebSocketClient webSocketClient,
        [NotNull] string id,
        TaskCompletionSource<bool> taskCompletionSource,
        ILogger<WebSocketManager> wsmLogger,
        [NotNull] Func<TunnelClientContext, byte[], Task<byte[]>> onMessageFunc)
    {
        return new TunnelClientContext(webSocketClient, id, taskCompletionSource, wsmLogger, onMessageFunc);
    }

    public ValueTask DisposeAsync()
    {
        return WebSocketManager?.DisposeAsync() ?? ValueTask.CompletedTask;
    }

    public void SetResult()
    {
        // SetResult throws if the source is already completed, so call it once per context.
        _taskCompletionSource.SetResult(false);
    }
}
