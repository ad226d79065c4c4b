/*
 * Periodically checks storage for a newer build of a managed Windows service and installs it.
 * ExecuteAsync loops until cancelled, calling ProcessUpdateAsync when enabled and then waiting the
 * configured interval. ProcessUpdateAsync turns the locally recorded version into an integer id,
 * asks storage for updates, and takes the highest id. It then downloads that update's zip bundle,
 * stops the target service, copies the bundle's libraries into the install folder, and starts the
 * service again. Only after every file is copied is the new version written back to the settings
 * file, so the next check starts from it.
 */
using Microsoft.Extensions.Options;
using Sollaren.S3Api.Extensions;
using Sollaren.S3Api.Update.Storage;
using System.IO.Compression;
using System.ServiceProcess;

namespace Sollaren.S3Api.Update;

public sealed class WindowsBackgroundService : BackgroundService
{
    /// <summary>
    /// Together these form the key UpdateConfig:LocalVersion, used both to read the installed
    /// version and to write the new one back.
    /// </summary>
    private const string UpdateConfigPath = "UpdateConfig";
    private const string LocalVersion = "LocalVersion";

    private const string S3ApiProcessName = "Sollaren.S3Api";
    private const int UpdateCheckIntervalMinutesFallback = 5;

    private readonly IHostEnvironment _hostEnvironment;
    private readonly IConfiguration _configuration;
    private readonly ILogger<WindowsBackgroundService> _logger;
    private readonly IOptions<UpdateConfiguration> _updateConfig;
    private readonly IStorage _storage;

    public WindowsBackgroundService(IHostEnvironment hostEnvironment,
        IConfiguration configuration,
        IStorageFactory storageFactory,
        ILogger<WindowsBackgroundService> logger,
        IOptions<UpdateConfiguration> updateConfig)
    {
        ArgumentNullException.ThrowIfNull(storageFactory);

        _hostEnvironment = hostEnvironment ?? throw new ArgumentNullException(nameof(hostEnvironment));
        _configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _updateConfig = updateConfig ?? throw new ArgumentNullException(nameof(updateConfig));
        // One storage instance is created here and reused for every check.
        _storage = storageFactory.Create();
    }

    /// <summary>
    /// The main loop of the service.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "IntelliSense0004", Justification = "StopService is terminated")]
    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        int intervalMinutes;
        try
        {
            while (!stoppingToken.IsCancellationRequested)
            {
                if (_updateConfig.Value.Enabled)
                {
                    await ProcessUpdateAsync(stoppingToken);
                }

                intervalMinutes = _updateConfig.Value.UpdateCheckIntervalMinutes;
                // A zero or negative interval falls back to the constant; for example, 0 gives a
                // 5-minute wait.
                if (intervalMinutes <= 0)
                {
                    intervalMinutes = UpdateCheckIntervalMinutesFallback;
                }

                // Cancellation during the wait throws OperationCanceledException, which the first
                // catch swallows to end the loop quietly.
                await Task.Delay(TimeSpan.FromMinutes(intervalMinutes), stoppingToken);
            }
        }
        catch (OperationCanceledException)
        {
            // Expected when service is stopping
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "General error");
            // Any other exception ends the whole process with exit code 1. Errors within an update
            // attempt are caught inside ProcessUpdateAsync and do not reach here.
            Environment.Exit(1);
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "IntelliSense0004", Justification = "StopService/StartService is terminated")]
    private async Task ProcessUpdateAsync(CancellationToken stoppingToken)
    {
        try
        {
            // A missing value becomes an empty string, which Version.Parse rejects; the catch
            // below logs it and the attempt waits for the next interval.
            var localVersion = System.Version.Parse(_configuration.GetSection($"{UpdateConfigPath}:{LocalVersion}").Value ?? string.Empty);
            var versionId = GetUniqueIntFromVersion(localVersion);

            var updates = await _storage.GetUpdateAsync(versionId, _hostEnvironment.IsProduction() ? Models.Environment.Production : Models.Environment.Development, stoppingToken);
            if (!updates.Any())
            {
                _logger.LogInformation($"No newer version found. Local version: {localVersion}, local versionId: {versionId}");
                return;
            }

            // Several rows may come back; the one with the highest version id wins.
            var latestVersion = updates.OrderByDescending(_ => _.VersionId).First();
            _logger.LogInformation($"Found newer version: {latestVersion.Version}, versionId: {latestVersion.VersionId}. " +
                $"Local version: {localVersion}, local versionId: {versionId}");

            var bundleData = await _storage.GetUpdateBundleAsync(latestVersion.TunnelClientBlobName, stoppingToken);
            if (bundleData == null || bundleData.Length == 0)
            {
                _logger.LogError($"No bundle {latestVersion.TunnelClientBlobName} data found");
                return;
            }

            // The service is stopped and its process killed first so its libraries are not in use
            // when overwritten. DeployBundle catches its own errors, so the service is started
            // again whether or not deployment succeeded.
            await StopService(stoppingToken);
            await DeployBundle(bundleData, latestVersion.Version, stoppingToken);
            await StartService(stoppingToken);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, $"Error updating service {_updateConfig.Value.ServiceName}");
        }
    }

    private async Task DeployBundle(byte[] data, string version, CancellationToken token)
    {
        // Old content of each library replaced so far, latest first (null = the file was new).
        var replaced = new List<(string Path, byte[]? Content)>();
        try
        {
            using var memoryStream = new MemoryStream(data);
            using var archive = new ZipArchive(memoryStream, ZipArchiveMode.Read);

            // Only entries whose name ends in ".dll" are copied. Because entry.Name drops any
            // folder inside the archive, every library lands directly in the install folder.
            foreach (var entry in archive.Entries.Where(_ => _.Name.EndsWith(".dll")))
            {
                using var entryStream = new MemoryStream();
                var targetPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Sollaren", "S3Api", entry.Name);

                await entry.Open().CopyToAsync(entryStream);
                // The previous bytes are kept in memory so the file can be restored if a later
                // entry fails.
                var oldContent = File.Exists(targetPath) ? await File.ReadAllBytesAsync(targetPath, token) : null;
                await File.WriteAllBytesAsync(targetPath, entryStream.ToArray(), token);
                // Inserting at the front makes rollback restore the most recently written file
                // first.
                replaced.Insert(0, (targetPath, oldContent));

                _logger.LogInformation($"Bundle file copied: {targetPath}");
            }

            // Once every file is written, the undo list is emptied, so a failure while saving the
            // version no longer rolls the libraries back.
            replaced.Clear();
            // Because the version is recorded last, a failed copy leaves the old version in
            // settings, and the same update is tried again on the next check.
            _configuration.UpdateAppSettings(_hostEnvironment.IsProduction(), [ (UpdateConfigPath, LocalVersion, version) ]);
            _logger.LogInformation($"Local version updated to {version}");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, $"Error deploy bundle, required version: {version}");
            // The caller starts the service again: put the old libraries back, so it does not run on a mix of old and new.
            foreach (var (path, content) in replaced)
            {
                // The restore writes without the token, so a stop request cannot interrupt it.
                if (content == null) File.Delete(path); else await File.WriteAllBytesAsync(path, content);
            }
        }
    }
    private Task StopService(CancellationToken token)
    {
        return Task.Run(async () =>
        {
            // WaitForStatus throws if the service is not stopped within 30 seconds. That ends this
            // attempt before any file is touched. The extra 5-second pause follows a successful
            // stop.
            using (var serviceController = new ServiceController(_updateConfig.Value.ServiceName))
            {
                if (serviceController.Status == ServiceControllerStatus.Running)
                {
                    serviceController.Stop();
                    serviceController.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                    await Task.Delay(TimeSpan.FromSeconds(5));

                    _logger.LogInformation($"Service '{_updateConfig.Value.ServiceName}' stopped successfully.");
                }
                else
                {
                    _logger.LogInformation($"Service '{_updateConfig.Value.ServiceName}' is not running.");
                }
            }

            // A process with this name that is still running is killed; only the first match is
            // handled, and a failed kill is logged rather than thrown.
            var process = System.Diagnostics.Process.GetProcessesByName(S3ApiProcessName).FirstOrDefault();
            if (process != null)
            {
                try
                {
                    _logger.LogInformation($"Found running '{S3ApiProcessName}' process.");
                    process.Kill();
                    _logger.LogInformation($"'{S3ApiProcessName}' process killed.");
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, $"Cannot kill process '{S3ApiProcessName}'");
                }
            }
        }, token);
    }
    private Task StartService(CancellationToken token)
    {
        return Task.Run(() =>
        {
            using (var serviceController = new ServiceController(_updateConfig.Value.ServiceName))
            {
                // Only a stopped service is started; any other state, including one still
                // stopping, is reported as already running.
                if (serviceController.Status == ServiceControllerStatus.Stopped)
                {
                    serviceController.Start();
                    serviceController.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));

                    _logger.LogInformation($"Service '{_updateConfig.Value.ServiceName}' was started successfully.");
                }
                else
                {
                    _logger.LogInformation($"Service '{_updateConfig.Value.ServiceName}' is already running.");
                }
            }
        }, token);
    }

    static int GetUniqueIntFromVersion(System.Version version)
    {
        // Each part below Major gets two decimal digits, so ordering holds only while minor, build
        // and revision stay under 100. An absent build or revision (-1) counts as 0, so 1.2 gives
        // 1,020,000.
        return version.Major * 1_000_000 + version.Minor * 10_000 + Math.Max(version.Build, 0) * 100 + Math.Max(version.Revision, 0);
    }
}
