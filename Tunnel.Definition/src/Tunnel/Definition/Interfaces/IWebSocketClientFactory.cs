/*
 * Produces IWebSocketClient instances, which keeps socket construction out of the code that uses
 * them.
 */
namespace Tunnel.Definition.Interfaces;

public interface IWebSocketClientFactory
{
    IWebSocketClient Create();
}
