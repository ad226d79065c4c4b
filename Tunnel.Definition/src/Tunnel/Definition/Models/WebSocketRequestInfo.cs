/*
 * Describes a WebSocket request for one client (id, body, relative path and subprotocols) for
 * MemoryPack serialization. The serializer uses the public constructor, and other code uses
 * Create.
 */
using System.Diagnostics.CodeAnalysis;
using MemoryPack;

namespace Tunnel.Definition.Models;

[MemoryPackable]
public partial record WebSocketRequestInfo
{
    public string WebSocketClientId { [return: NotNull] get; set; }
    public string Body { get; set; }
    public string RelativeUrlPath { get; set; }
    public string[] Protocols { get; set; }

    [MemoryPackConstructor]
    public WebSocketRequestInfo()
    {
        // Protocols starts as an empty array so a new instance can be enumerated or joined without
        // a null check; the strings stay null until set.
        Protocols = Array.Empty<string>();
    }

    private WebSocketRequestInfo(string webSocketClientId, string body, string relativeUrlPath,
        string[] protocols)
    {
        WebSocketClientId = webSocketClientId;
        Body = body;
        RelativeUrlPath = relativeUrlPath;
        // A null protocols argument becomes an empty array, so instances built by Create start
        // with a non-null Protocols.
        Protocols = protocols ?? Array.Empty<string>();
    }

    public static WebSocketRequestInfo Create(string webSocketClientId, string body, string relativeUrlPath,
        string[] protocols) => new(webSocketClientId, body, relativeUrlPath, protocols);

    public override string ToString() =>
        $"{nameof(WebSocketRequestInfo)} Id:{WebSocketClientId}, Body: {Body}, Url: {RelativeUrlPath}, " +
        $"Protocol: {string.Join(",", Protocols ?? Array.Empty<string>())}";
}
