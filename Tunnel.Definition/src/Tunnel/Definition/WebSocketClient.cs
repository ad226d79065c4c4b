/*
 * Wraps a System.Net.WebSockets socket behind IWebSocketClient and forwards state, send, receive,
 * close and abort calls to it. The public constructors build an outgoing ClientWebSocket.
 * Create(WebSocket) wraps a socket that is already open, such as one a server accepted. For that
 * kind of socket only the forwarding calls apply.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net.WebSockets;
using Tunnel.Definition.Interfaces;

namespace Tunnel.Definition;

public class WebSocketClient : IWebSocketClient, IDisposable
{
    public WebSocketState State => _client.State;

    private WebSocket _client;

    public WebSocketClient()
    {
        _client = new ClientWebSocket();
    }

    /// <summary>
    /// Keep-alive has to be set before ConnectAsync, because ClientWebSocket options cannot change
    /// once connecting starts.
    /// </summary>
    public WebSocketClient(TimeSpan keepAliveInterval) : this()
    {
        if (_client is ClientWebSocket webSocket)
        {
            webSocket.Options.KeepAliveInterval = keepAliveInterval;
        }
    }

    private WebSocketClient(WebSocket webSocket)
    {
        _client = webSocket;
    }

    public Task ConnectAsync(Uri uri, CancellationToken cancellationToken)
    {
        // Only an outgoing client can connect; a wrapped socket throws InvalidOperationException
        // here.
        if (_client is ClientWebSocket cws)
        {
            return cws.ConnectAsync(uri, cancellationToken);
        }

        throw new InvalidOperationException("Invalid WebSocketClient usage.");
    }

    public Task CloseAsync(WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken)
    {
        return _client.CloseAsync(closeStatus, statusDescription, cancellationToken);
    }

    public Task CloseOutputAsync(WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken)
    {
        return _client.CloseOutputAsync(closeStatus, statusDescription, cancellationToken);
    }

    public Task SendAsync(ArraySegment<byte> buffer, WebSocketMessageType messageType, bool endOfMessage, CancellationToken cancellationToken)
    {
        return _client.SendAsync(buffer, messageType, endOfMessage, cancellationToken);
    }

    public Task<WebSocketReceiveResult> ReceiveAsync(ArraySegment<byte> buffer, CancellationToken cancellationToken)
    {
        return _client.ReceiveAsync(buffer, cancellationToken);
    }

    public void Abort()
    {
        _client?.Abort();
    }

    public void Dispose()
    {
        _client?.Dispose();
    }

    /// <summary>
    /// Subprotocols must be added before connecting; for a wrapped socket the call is silently
    /// ignored.
    /// </summary>
    public void AddSubProtocol(string subprotocol)
    {
        if(_client is ClientWebSocket webSocket)
        {
            webSocket.Options.AddSubProtocol(subprotocol);
        }
    }

    public static IWebSocketClient Create([NotNull] WebSocket webSocket)
    {
        return new WebSocketClient(webSocket);
    }

    /// <summary>
    /// Default outgoing client with a 30-second keep-alive.
    /// </summary>
    public static IWebSocketClient Create()
    {
        return new WebSocketClient(TimeSpan.FromSeconds(30));
    }
}
