/*
 * Hosted service that, at startup, writes the configured default port into the data store through
 * a context created by the injected factory, and disposes that factory at shutdown. The write runs
 * on a background task, so StartAsync returns at once and does not hold up the host. Failures of
 * that task are only logged. StopAsync does not wait for the task before disposing the factory.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Extensions;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Sollaren.S3Api.Services
{
    /// <summary>
    /// Service zajisti akce pri prvnim startu aplikace
    /// </summary>
    public class ApplicationLifetimeHostedService : IHostedService
    {
        private readonly IMonS3ApiContextFactory _monS3ApiContextFactory;
        private readonly IConfiguration _configuration;
        private readonly ILogger<ApplicationLifetimeHostedService> _logger;

        /// <summary>
        /// Konstrutkor
        /// </summary>
        /// <param name="monS3ApiContextFactory"></param>
        /// <param name="configuration"></param>
        /// <param name="logger"></param>
        public ApplicationLifetimeHostedService(
            IMonS3ApiContextFactory monS3ApiContextFactory,
            IConfiguration configuration,
            ILogger<ApplicationLifetimeHostedService> logger)
        {
            // Only the factory is null-checked; the configuration and logger are stored as given.
            _monS3ApiContextFactory = monS3ApiContextFactory ?? throw new ArgumentNullException(nameof(monS3ApiContextFactory));

            _configuration = configuration;
            _logger = logger;
        }

        /// <inheritdoc />
        public Task StartAsync(CancellationToken cancellationToken)
        {
            // bezi nez se dokonci - nezpozduje start aplikace
            _ = Task.Run(() =>
            {
                try
                {
                    using IMonS3ApiContext monContext = _monS3ApiContextFactory.CreateContext();

                    // GetDefaultPort yields 0 when DefaultPort is missing, and that 0 is passed on
                    // unchanged.
                    monContext.SetPortToDataIni(_configuration.GetDefaultPort());
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and swallowed so a failed write does not stop the
                    // host; the using still disposes the context when the write throws.
                    _logger.LogError(ex, $"{nameof(ApplicationLifetimeHostedService)}.{nameof(StartAsync)}");
                }
            });

            // Completes before the background write has finished.
            return Task.CompletedTask;
        }

        /// <inheritdoc />
        public Task StopAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Ends the factory's lifetime together with the host; errors are logged, not
                // rethrown, so shutdown goes on.
                _monS3ApiContextFactory.Dispose();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, $"{nameof(ApplicationLifetimeHostedService)}.{nameof(StopAsync)}");
            }

            return Task.CompletedTask;
        }
    }
}
