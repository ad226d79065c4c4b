// Stand-in for the tunnel service (not served here): holds the connected tunnel clients (004's TunnelClientContext) and
// relays public HTTP requests and WebSockets to them over 004's MemoryPack envelopes.
using System.Collections.Concurrent;
using MemoryPack;
using Microsoft.AspNetCore.Http.Extensions;
using Sollaren.Tunnel.Definition;
using Tunnel.Definition;
using Tunnel.Definition.Enums;
using Tunnel.Definition.Extensions;
using Tunnel.Definition.Interfaces;
using Tunnel.Definition.Models;

namespace TunnelServer;

public class TunnelHub : IAsyncDisposable
{
    private readonly ConcurrentDictionary<string, ITunnelClientContext> _tunnels = new(StringComparer.OrdinalIgnoreCase);
    private readonly ClientManager _webSockets;
    private readonly ILogger<TunnelHub> _logger;
    private readonly ILogger<Sollaren.Tunnel.Definition.WebSocketManager> _wsmLogger;
    private readonly ILogger<SimpleWebSocketManager> _swsmLogger;

    public TunnelHub(ILogger<TunnelHub> logger, ILogger<ClientManager> cmLogger,
        ILogger<Sollaren.Tunnel.Definition.WebSocketManager> wsmLogger, ILogger<SimpleWebSocketManager> swsmLogger)
    {
        _logger = logger;
        _wsmLogger = wsmLogger;
        _swsmLogger = swsmLogger;
        _webSockets = new ClientManager(cmLogger);
        // A public WebSocket that went away: the tunnel client closes its local one.
        _webSockets.ClientDisposed += (_, args) =>
        {
            if (args.ClientId != null && _tunnels.TryGetValue(args.ClientId, out var tunnel))
            {
                _ = tunnel.WebSocketManager.WriteWebSocketFailureInfoAsync(WebSocketFailureInfo.Create(args.WebSocketClientId));
            }
        };
    }

    /// <summary>
    /// True once the client with this id has connected and said hello, while its link stays open.
    /// </summary>
    public bool IsConnected(string clientId) => _tunnels.TryGetValue(clientId, out var tunnel) && tunnel.IsAlive;

    /// <summary>
    /// GET /api/tunnels/ws?Id=: the tunnel client's link, held until it closes.
    /// </summary>
    public async Task RunTunnelAsync(HttpContext context, string id)
    {
        if (!context.WebSockets.IsWebSocketRequest)
        {
            context.Response.StatusCode = StatusCodes.Status400BadRequest;
            return;
        }

        using var socket = await context.WebSockets.AcceptWebSocketAsync();
        await using var tunnel = TunnelClientContext.Create(WebSocketClient.Create(socket), id, new TaskCompletionSource<bool>(), _wsmLogger, HandleClientMessageAsync);

        while (tunnel.IsAlive && !context.RequestAborted.IsCancellationRequested)
        {
            await Task.Delay(TimeSpan.FromMilliseconds(500));
        }

        _tunnels.TryRemove(new KeyValuePair<string, ITunnelClientContext>(id, tunnel));
        _logger.LogInformation("Tunnel client {Id} disconnected", id);
    }

    private async Task<byte[]> HandleClientMessageAsync(TunnelClientContext tunnel, byte[] message)
    {
        var envelop = MemoryPackSerializer.Deserialize<TunnelEnvelop>(message);

        if (envelop?.MessageType == MessageType.Hello)
        {
            _tunnels[tunnel.Id] = tunnel;
            _logger.LogInformation("Tunnel client {Id} says {Hello}", tunnel.Id, MemoryPackSerializer.Deserialize<string>(envelop.Data));
        }
        else if (envelop?.MessageType == MessageType.WebSocket && envelop.HasData)
        {
            var wsMessage = MemoryPackSerializer.Deserialize<WebSocketMessage>(envelop.Data);
            await _webSockets.SendMessageAsync(wsMessage.WebSocketClientId, wsMessage.Message);
        }
        else if (envelop?.MessageType == MessageType.WebSocketFailure && envelop.HasData)
        {
            var failure = MemoryPackSerializer.Deserialize<WebSocketFailureInfo>(envelop.Data);
            await _webSockets.DisposeClientAsync(failure.WebSocketClientId);
        }

        return [];
    }

    /// <summary>
    /// Public ingress: the request (or WebSocket) goes to the tunnel client, its response comes back.
    /// </summary>
    public async Task ForwardAsync(HttpContext context, string clientId)
    {
        if (!_tunnels.TryGetValue(clientId, out var tunnel) || !tunnel.IsAlive)
        {
            context.Response.StatusCode = StatusCodes.Status502BadGateway;
            await context.Response.WriteAsync($"Tunnel client '{clientId}' is not connected.");
            return;
        }

        var url = context.Request.GetEncodedPathAndQuery();
        if (context.WebSockets.IsWebSocketRequest)
        {
            await RelayWebSocketAsync(context, tunnel, url);
            return;
        }

        using var body = new MemoryStream();
        await context.Request.Body.CopyToAsync(body);

        ResponseInfo response = null;
        try
        {
            response = await tunnel.WebSocketManager.WriteRequestAsync(new RequestInfo
            {
                Method = context.Request.Method,
                Headers = context.Request.Headers.ToDictionary(h => h.Key, h => h.Value.ToList()),
                Body = body.ToArray(),
                Url = url,
                ContentType = context.Request.ContentType
            });
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "No response from tunnel client {Id} for {Method} {Url}", clientId, context.Request.Method, url);
        }

        if (response == null)
        {
            context.Response.StatusCode = StatusCodes.Status502BadGateway;
            return;
        }

        context.Response.StatusCode = response.StatusCode;
        foreach (var header in response.Headers.Concat(response.ContentHeaders))
        {
            // The body comes whole, so it is not sent chunked again.
            if (!header.Key.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
            {
                context.Response.Headers[header.Key] = header.Value.ToArray();
            }
        }

        await context.Response.Body.WriteAsync(response.Body);
    }

    private async Task RelayWebSocketAsync(HttpContext context, ITunnelClientContext tunnel, string url)
    {
        var webSocketClientId = Guid.NewGuid().ToString();
        var protocols = context.WebSockets.WebSocketRequestedProtocols.ToArray();

        WebSocketResponseInfo opened = null;
        try
        {
            opened = await tunnel.WebSocketManager.WriteWebSocketRequestAsync(
                WebSocketRequestInfo.Create(webSocketClientId, string.Empty, url, protocols));
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Tunnel client {Id} did not open a WebSocket to {Url}", tunnel.Id, url);
        }

        if (opened is not { IsSuccess: true })
        {
            context.Response.StatusCode = StatusCodes.Status502BadGateway;
            await context.Response.WriteAsync(opened?.Body ?? string.Empty);
            return;
        }

        using var socket = await context.WebSockets.AcceptWebSocketAsync(protocols.FirstOrDefault());
        var closed = new TaskCompletionSource<bool>();
        _webSockets.Create(tunnel.Id, webSocketClientId, WebSocketClient.Create(socket), url, SendToTunnelAsync, closed, _swsmLogger);

        await closed.Task;
    }

    private Task SendToTunnelAsync(ClientContext webSocket, string message)
    {
        if (!_tunnels.TryGetValue(webSocket.ClientId, out var tunnel))
        {
            return Task.CompletedTask;
        }

        // Sent without waiting: the client answers a message to an open WebSocket with no data.
        return tunnel.WebSocketManager.OnlyWriteAsync(MemoryPackSerializer.Serialize(new TunnelEnvelop
        {
            MessageType = MessageType.WebSocket,
            Data = MemoryPackSerializer.Serialize(WebSocketRequestInfo.Create(webSocket.WebSocketClientId, message, webSocket.RelativeUrlPath, []))
        }));
    }

    public ValueTask DisposeAsync() => _webSockets.DisposeAsync();
}
