/*
 * Holds a WebSocket client id for MemoryPack serialization; instances come from the Create factory
 * or the serializer's constructor.
 */
using System.Diagnostics.CodeAnalysis;
using MemoryPack;

namespace Tunnel.Definition.Models;

[MemoryPackable]
public partial record WebSocketFailureInfo
{
    public string WebSocketClientId { [return: NotNull] get; set; }

    /// <summary>
    /// MemoryPack calls this empty constructor and then assigns the property, so WebSocketClientId
    /// stays null until set.
    /// </summary>
    [MemoryPackConstructor]
    public WebSocketFailureInfo() { }

    private WebSocketFailureInfo(string webSocketClientId) => WebSocketClientId = webSocketClientId;

    public static WebSocketFailureInfo Create(string webSocketClientId) => new(webSocketClientId);

    public override string ToString() => $"{nameof(WebSocketFailureInfo)} Id:{WebSocketClientId}";
}
