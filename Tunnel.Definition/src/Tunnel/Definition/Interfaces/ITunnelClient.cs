/*
 * Contract for a tunnel client that is started and stopped under cancellation tokens.
 */
namespace Tunnel.Definition.Interfaces;

public interface ITunnelClient
{
    Task StartAsync(CancellationToken token);

    Task StopAsync(CancellationToken token);
}
