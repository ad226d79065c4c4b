/*
 * Tags each tunnel envelope with the kind of payload carried in its Data bytes.
 */
namespace Tunnel.Definition.Enums;

public enum MessageType
{
    Request = 0,

    Url = 1,

    Port = 2,

    Hello = 3,

    Ping = 4,

    WebSocket = 5,

    WebSocketFailure = 6,
}
