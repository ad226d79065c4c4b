/*
 * Keeps one shared string constant, the tunnel client header name.
 */
namespace Sollaren.Tunnel.Definition
{
    public class Constants
    {
        public const string TunnelClientHeaderId = "X-TunnelClient";
    }
}
