/*
 * Pairs a WebSocket client id with message text, both required at creation, for MemoryPack
 * serialization.
 */
using MemoryPack;

namespace Tunnel.Definition.Models;

[MemoryPackable]
public partial record WebSocketMessage
{
    public required string WebSocketClientId { get; set; }
    public required string Message { get; set; }

    public override string ToString()
    {
        var sb = new System.Text.StringBuilder();
        sb.Append(nameof(WebSocketMessage));
        sb.Append(" { ");
        // The record's PrintMembers returns true only when it wrote a member, so the space before
        // the closing brace appears only then, giving "WebSocketMessage { WebSocketClientId = a,
        // Message = b }".
        if (this.PrintMembers(sb))
        {
            sb.Append(' ');
        }

        sb.Append('}');
        return sb.ToString();
    }
}
