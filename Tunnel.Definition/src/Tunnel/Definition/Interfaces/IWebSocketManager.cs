/*
 * Contract for a tunnel socket that carries byte messages. OnlyWriteAsync sends without waiting
 * for a reply, while WriteAsync returns the reply bytes or null.
 */
using System.Net.WebSockets;

namespace Tunnel.Definition.Interfaces;

public interface IWebSocketManager : IAsyncDisposable
{
    WebSocketState State { get; }

    Task OnlyWriteAsync(byte[] data);

    Task<byte[]?> WriteAsync(byte[] data);

    Task ConnectAsync(Uri url, string clientId, CancellationToken token);

    Task CloseAsync(CancellationToken token);
}
