using MemoryPack;
using Tunnel.Definition.Enums;

namespace Tunnel.Definition.Models;

/// <summary>
/// Represents a message envelope sent over the tunnel.
/// </summary>
[MemoryPackable]
public partial record TunnelEnvelop
{
    /// <summary>
    /// HTTP message type.
    /// </summary>
    public MessageType MessageType { get; set; }

    /// <summary>
    /// HTTP message bytes.
    /// </summary>
    public byte[] Data { get; set; }

    /// <summary>
    /// Is data not null or empty.
    /// </summary>
    [MemoryPackIgnore]
    public bool HasData => Data is { Length: > 0 };
}
