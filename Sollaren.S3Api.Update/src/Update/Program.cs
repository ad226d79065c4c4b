/*
 * Builds and runs a generic host that runs the update loop as a Windows service. It registers the
 * storage factory, binds the Storage and UpdateConfig sections to options, and sends telemetry to
 * Azure Monitor.
 */
using Azure.Monitor.OpenTelemetry.AspNetCore;
using Sollaren.S3Api.Update.Storage;

namespace Sollaren.S3Api.Update;

public class Program
{
    public static void Main(string[] args)
    {
        var host = Host.CreateDefaultBuilder(args)
            .ConfigureServices((hostingContext, services) =>
            {
                services.AddWindowsService(options =>
                {
                    options.ServiceName = "S3Api Update";
                });

                services.AddHostedService<WindowsBackgroundService>();
                services.AddSingleton<IStorageFactory, StorageFactory>();

                services.Configure<StorageConfiguration>(hostingContext.Configuration.GetSection("Storage"));
                services.Configure<UpdateConfiguration>(hostingContext.Configuration.GetSection("UpdateConfig"));

                services.AddOpenTelemetry()
                    .UseAzureMonitor(o => o.ConnectionString = hostingContext.Configuration.GetSection("ApplicationInsights").GetValue<string>("ConnectionString"));
            }).ConfigureHostConfiguration(cb =>
            {
                // The base file is required. The development file is optional and, being added
                // later, overrides matching keys. Both reload on change, so LocalVersion, read
                // through IConfiguration, reflects values written back by UpdateAppSettings
                // without a restart.
                cb.AddJsonFile("appsettings.json", optional: false, reloadOnChange: true);
                cb.AddJsonFile("appsettings.Development.json", optional: true, reloadOnChange: true);
            });

        host.Build().Run();
    }
}
