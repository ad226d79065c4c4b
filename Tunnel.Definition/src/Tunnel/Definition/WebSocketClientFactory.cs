/*
 * Hands out new outgoing clients with WebSocketClient's default 30-second keep-alive.
 */
using Tunnel.Definition.Interfaces;

namespace Tunnel.Definition;

public class WebSocketClientFactory : IWebSocketClientFactory
{
    public IWebSocketClient Create()
    {
        return WebSocketClient.Create();
    }
}
