/*
 * Hosted service that builds one tunnel client at construction from the bound tunnel
 * configuration, its change monitor, a web-socket client factory and four loggers. It ties that
 * client's start and stop to the host lifetime. Starting is bounded: the client receives a token
 * that is cancelled by either the host's token or a 25-second timeout.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Sollaren.Tunnel.Definition;
using System;
using System.Threading;
using System.Threading.Tasks;
using Tunnel.Definition;
using Tunnel.Definition.Interfaces;

namespace Sollaren.S3Api.Services
{
    public class TunnelClientHostedService : IHostedService
    {
        private ITunnelClient _tunnelClient;
        private const int StartTimeoutSeconds = 25;

        public TunnelClientHostedService(
            IOptions<TunnelClient.TunnelClientConfig> config,
            IOptionsMonitor<TunnelClient.TunnelClientConfig> configMonitor,
            ILogger<TunnelClient.TunnelClient> tcLogger,
            ILogger<ClientManager> cmLogger,
            ILogger<WebSocketManager> wsLogger,
            ILogger<SimpleWebSocketManager> swsmLogger
        )
        {
            _tunnelClient = new TunnelClient.TunnelClient(
                config.Value,
                configMonitor,
                new WebSocketClientFactory(),
                tcLogger,
                cmLogger,
                wsLogger,
                swsmLogger
            );
        }

        public Task StartAsync(CancellationToken cancellationToken)
        {
            // The timeout counts from this call, so a start that is still running after
            // StartTimeoutSeconds gets cancelled.
            var timeoutToken = new CancellationTokenSource(
                TimeSpan.FromSeconds(StartTimeoutSeconds)
            ).Token;

            // Whichever token fires first cancels the start.
            var linked = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, timeoutToken);
            return _tunnelClient.StartAsync(linked.Token);
        }

        public Task StopAsync(CancellationToken cancellationToken)
        {
            // Stopping uses only the host's token and adds no timeout of its own.
            return _tunnelClient.StopAsync(cancellationToken);
        }
    }
}
