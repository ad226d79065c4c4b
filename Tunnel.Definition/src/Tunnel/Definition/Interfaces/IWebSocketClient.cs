/*
 * Abstracts a client WebSocket with the operations of System.Net.WebSockets.ClientWebSocket:
 * connecting, closing, sending and receiving byte segments, aborting, and adding subprotocols.
 */
using System.Net.WebSockets;

namespace Tunnel.Definition.Interfaces;

public interface IWebSocketClient : IDisposable
{
    WebSocketState State { get; }

    Task ConnectAsync(Uri uri, CancellationToken cancellationToken);

    Task CloseAsync(WebSocketCloseStatus closeStatus, string? statusDescription, CancellationToken cancellationToken);

    /// <summary>
    /// As in System.Net.WebSockets, CloseOutputAsync only sends a close frame, while CloseAsync
    /// also waits for the peer's close.
    /// </summary>
    Task CloseOutputAsync(WebSocketCloseStatus closeStatus, string? statusDescription, CancellationToken cancellationToken);

    Task SendAsync(ArraySegment<byte> buffer, WebSocketMessageType messageType, bool endOfMessage, CancellationToken cancellationToken);

    Task<WebSocketReceiveResult> ReceiveAsync(ArraySegment<byte> buffer, CancellationToken cancellationToken);

    void Abort();

    void AddSubProtocol(string subprotocol);
}
