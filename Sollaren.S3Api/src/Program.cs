/*
 * Starts the service. It builds a generic host whose Kestrel server listens only on localhost at
 * the configured default port, loads a required appsettings.json plus an optional development
 * overlay, and hands service and pipeline setup to Startup. It then runs until the host shuts
 * down.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using Sollaren.S3Api.Definition;
using Sollaren.S3Api.Extensions;

namespace Sollaren.S3Api
{
    public class Program
    {
        public static async Task Main(string[] args)
        {
            var host = Host.CreateDefaultBuilder(args)
                .ConfigureWebHostDefaults(builder =>
                {
                    builder
                        .ConfigureKestrel((context, options) =>
                        {
                            var defaultPort = context.Configuration.GetDefaultPort();
                            // Binding to localhost means no other machine can connect directly;
                            // Startup builds its localhost URLs from the same port, so they reach
                            // this listener.
                            options.ListenLocalhost(defaultPort);
                        })
                        // Serves the framework's and the project's static web assets (_framework/blazor.web.js)
                        // from the build output in every environment, not only in Development.
                        .UseStaticWebAssets()
                        .UseStartup<Startup>();
                })
                .ConfigureHostConfiguration(configBuilder =>
                {
                    // Host building fails if this file is missing. The Development file is added
                    // after it, so its values override matching keys.
                    configBuilder.AddJsonFile("appsettings.json", optional: false, reloadOnChange: true);
                    configBuilder.AddJsonFile("appsettings.Development.json", optional: true, reloadOnChange: true);
                })
                .Build();

            await host.RunAsync();
        }
    }
}
