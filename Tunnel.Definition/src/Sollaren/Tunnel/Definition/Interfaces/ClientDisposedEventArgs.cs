/*
 * Event arguments that carry two optional client identifiers, set once in the constructor and
 * read-only to callers.
 */
namespace Sollaren.Tunnel.Definition.Interfaces
{
    public class ClientDisposedEventArgs : EventArgs
    {
        public string? ClientId { get; private set; }
        public string? WebSocketClientId { get; private set; }
        public ClientDisposedEventArgs(string? clientId, string? webSocketClientId)
        {
            ClientId = clientId;
            WebSocketClientId = webSocketClientId;
        }
    }
}
