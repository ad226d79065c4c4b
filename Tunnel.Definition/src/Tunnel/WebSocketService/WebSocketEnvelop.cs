/*
 * MemoryPack-serializable wrapper pairing a byte payload with an Id that the constructor sets to a
 * new Guid.
 */
using MemoryPack;

namespace Tunnel.WebSocketService;

[MemoryPackable]
public partial record WebSocketEnvelop
{
    public WebSocketEnvelop()
    {
        Id = Guid.NewGuid();
    }

    public byte[] Data { get; set; }
    public Guid Id { get; set; }    
}
