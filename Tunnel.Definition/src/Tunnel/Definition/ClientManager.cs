/*
 * Keeps a registry of WebSocket client contexts keyed by WebSocket client id, sends text messages
 * to them and tears them down. A background loop started in the constructor checks every second
 * for contexts whose manager is no longer alive. It removes and disposes each one, completes its
 * TaskCompletionSource with false and raises ClientDisposed. Callers and the loop share one
 * concurrent dictionary, and removal goes through TryRemove, so only the caller that wins the
 * removal disposes a context. DisposeAsync stops the loop before disposing whatever remains.
 */
using Microsoft.Extensions.Logging;
using Sollaren.Tunnel.Definition;
using Sollaren.Tunnel.Definition.Interfaces;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Tunnel.Definition.Interfaces;
using Tunnel.Definition.Models;

namespace Tunnel.Definition;

public class ClientManager : IClientManager, IAsyncDisposable
{
    /// <summary>
    /// Keyed by WebSocketClientId, so one ClientId may own several entries.
    /// </summary>
    private readonly ConcurrentDictionary<string, ClientContext> _clients = new();
    private readonly ILogger<ClientManager> _logger;
    /// <summary>
    /// Signals the polling loop to stop, but the loop checks it only at the top of each pass, so
    /// shutdown may first wait out the current one-second delay.
    /// </summary>
    private readonly CancellationTokenSource _cancellationTokenSource;
    private readonly Task _disposeTask;

    /// <summary>
    /// Fires when the client was disposed after connection closed and all targeted WebSocket service disposed. 
    /// </summary>
    public event EventHandler<ClientDisposedEventArgs> ClientDisposed;

    public ClientManager(ILogger<ClientManager> logger)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _cancellationTokenSource = new CancellationTokenSource();
        // The polling loop starts at construction and runs until DisposeAsync cancels it.
        _disposeTask = Task.Run(DisposeDeadClientsAsync);
    }

    public bool Exists(string id) => _clients.ContainsKey(id);

    public void Create([NotNull] string webSocketClientId,
        [NotNull] IWebSocketClient webSocketClient,
        string relativeUrlPath,
        Func<ClientContext, string, Task> onMessageFunc,
        TaskCompletionSource<bool> tcs,
        ILogger<SimpleWebSocketManager> logger)
    {
        var ctx = new ClientContext(webSocketClientId, relativeUrlPath, webSocketClient, onMessageFunc, tcs, logger);
        // An existing entry with the same id is replaced by the new context.
        _clients.AddOrUpdate(webSocketClientId, ctx, (string id, ClientContext i) => ctx);
    }

    public void Create([NotNull] string clientId, [NotNull] string webSocketClientId,
        [NotNull] IWebSocketClient webSocketClient,
        string relativeUrlPath,
        Func<ClientContext, string, Task> onMessageFunc,
        TaskCompletionSource<bool> tcs,
        ILogger<SimpleWebSocketManager> logger)
    {
        var ctx = new ClientContext(clientId, webSocketClientId, relativeUrlPath, webSocketClient, onMessageFunc, tcs, logger);
        _clients.AddOrUpdate(webSocketClientId, ctx, (string id, ClientContext i) => ctx);
    }

    public async Task SendMessageAsync(string webSocketClientId, string message)
    {
        _logger.LogInformation("Send Message to client: " + webSocketClientId);
        var client = GetClientContext(webSocketClientId);

        if (client == null)
        {
            _logger.LogInformation("Cannot find client: " + webSocketClientId + " to send a websocket message");
            return;
        }

        try
        {
            await client.WebSocketManager.SendAsync(message, CancellationToken.None);
        }
        catch(Exception ex)
        {
            _logger.LogError(ex, "Cannot open websocket the target client: " + webSocketClientId);
        }
    }

    public async Task DisposeClientAsync(string webSocketClientId)
    {
        _logger.LogInformation("Client to dispose: " + webSocketClientId);

        // TryRemove means an id is disposed once even when the polling loop and an explicit caller
        // race; the caller that loses finds nothing and does nothing.
        if (_clients.TryRemove(webSocketClientId, out ClientContext client))
        {
            try
            {
                await client.DisposeAsync();
                // Completing with false tells whoever awaits the source that the connection is
                // over; if the source was already completed, SetResult throws and the catch below
                // logs it.
                client.TaskCompletionSource.SetResult(false); // indicates to stop it, because its connclosed. 
            }
            catch(Exception ex)
            {
                _logger.LogError(ex, "Client dispose error");
            }
        }
    }

    private async Task DisposeClientsAsync(IEnumerable<ClientContext> clientsToDispose)
    {
        if (!clientsToDispose.Any())
        {
            return;
        }

        foreach (var client in clientsToDispose)
        {
            await DisposeClientAsync(client.WebSocketClientId);
        }
    }

    private async Task DisposeDeadClientsAsync()
    {
        while (!_cancellationTokenSource.IsCancellationRequested)
        {
            try
            {

                // ToArray takes a snapshot of the dead entries, so the dictionary can change while
                // they are being disposed.
                var deadClients = _clients.Where(i => !i.Value.WebSocketManager.IsAlive)
                    .Select(i => i.Value)
                    .ToArray();

                if (deadClients.Any())
                {
                    await DisposeClientsAsync(deadClients);

                    foreach (var deadClient in deadClients)
                    {
                        // The event fires for every context in the snapshot, even one that a
                        // concurrent DisposeClientAsync call already removed.
                        ClientDisposed?.Invoke(this, new ClientDisposedEventArgs(deadClient.ClientId, deadClient.WebSocketClientId));
                    }
                }

                await Task.Delay(TimeSpan.FromSeconds(1));
            } 
            catch (Exception ex)
            {
                // An error in one pass is logged and the loop keeps running.
                _logger.LogError(ex, "Error disposing ws clients.");  
            }
        }
    }

    private ClientContext GetClientContext(string webSocketClientId)
    {
        if (_clients.TryGetValue(webSocketClientId, out ClientContext client))
        {
            return client;
        }

        return null;
    }

    public async ValueTask DisposeAsync()
    {
        try
        {
            _cancellationTokenSource?.Cancel();
            // Waits at most 10 seconds; on timeout WaitAsync throws TimeoutException, which lands
            // in the catch below.
            await _disposeTask.WaitAsync(TimeSpan.FromSeconds(10));
            _disposeTask?.Dispose();
            await DisposeClientsAsync(_clients.Select(i => i.Value));
        }
        catch(Exception ex)
        {
            _logger.LogError(ex, "Error disposing clients.");
        }
    }
}
