/*
 * Holds client settings; `required` makes any object initializer set the four string properties.
 */
using System.Diagnostics.CodeAnalysis;

namespace TunnelClient;

public record TunnelClientConfig
{
    public required string ClientId { get; set; }
    /// <summary>
    /// Not required, so it stays false unless set.
    /// </summary>
    public bool Enabled { get; set; }
    public required string TunnelServerUrl { get; set; }
    public required string TargetServerUrl { get; set; }
    public required string TargetServerWsUrl { get; set; }
}
