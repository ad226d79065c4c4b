/*
 * Mutable record pairing an optional client id with an optional app id.
 */
namespace Sollaren.Tunnel.Definition.Models.Controller
{
    public record TunnelClient
    {
        public string? ClientId { get; set; }
        public string? ClientAppId { get; set; }
    }
}
