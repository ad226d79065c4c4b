/*
 * Starts the update worker as a separate process against Azurite storage and checks what it does
 * with the install folder, appsettings.json and the service events. Each test first puts update
 * rows and zipped blobs into storage with AddUpdateAsync. RunWorkerUntilAsync then writes the
 * settings, starts the worker and waits for one log line before ending it. Afterwards the test
 * checks the files, the stored local version and events.log. xUnit makes a new instance, and so a
 * new temporary folder, for every test.
 */
using System.Diagnostics;
using System.IO.Compression;
using System.Text.Json.Nodes;
using Azure.Data.Tables;

namespace Sollaren.S3Api.Update.Tests;

/// <summary>The real worker process against Azurite; the S3 API service lives in the service-control stand-in.</summary>
public sealed class UpdateServiceTests : IClassFixture<AzuriteFixture>, IDisposable
{
    private const string ServiceName = "S3Api";

    private readonly AzuriteFixture _storage;
    private readonly string _folder = Directory.CreateTempSubdirectory("s3api-update-").FullName;

    public UpdateServiceTests(AzuriteFixture storage)
    {
        _storage = storage;
        // The storage fixture is shared by all tests in the class, so rows left by an earlier test
        // would otherwise be seen as updates.
        foreach (var row in _storage.Table.Query<TableEntity>().ToList())
        {
            _storage.Table.DeleteEntity(row.PartitionKey, row.RowKey);
        }

        Directory.CreateDirectory(InstallFolder);
        Directory.CreateDirectory(ServicesFolder);
        // The service starts out Running in the folder the worker is pointed at through
        // SERVICE_CONTROL_FOLDER.
        File.WriteAllText(Path.Combine(ServicesFolder, ServiceName), "Running");
    }

    // The working folder stands for the install root: off Windows the worker's ProgramFiles(x86) folder is empty (relative).
    private string RunFolder => Path.Combine(_folder, "run");

    private string InstallFolder => Path.Combine(RunFolder, "Sollaren", "S3Api");

    private string ServicesFolder => Path.Combine(_folder, "services");

    private string EventsLog => Path.Combine(ServicesFolder, "events.log");

    [Fact]
    public async Task NewerRowOfItsEnvironment_DeploysItsDllsWritesVersionAndRestartsService()
    {
        await AddUpdateAsync("1.1.0", 1010000, "Production", ("Sollaren.S3Api.dll", "1.1"));
        // Two Production rows exist, and only the newest, 1.2.0, should be deployed.
        await AddUpdateAsync("1.2.0", 1020000, "Production", ("Sollaren.S3Api.dll", "1.2"), ("lib/TunnelClient.dll", "tunnel"), ("readme.txt", "text"));

        await RunWorkerUntilAsync("1.0.0", "was started successfully");

        // Only .dll entries are deployed, and lib/TunnelClient.dll lands at the top of the folder.
        // Neither readme.txt nor the 1.1.0 zip is used.
        Assert.Equal(["Sollaren.S3Api.dll", "TunnelClient.dll"], Directory.GetFiles(InstallFolder).Select(Path.GetFileName).Order());
        Assert.Equal("1.2", File.ReadAllText(Path.Combine(InstallFolder, "Sollaren.S3Api.dll")));
        Assert.Equal("1.2.0", LocalVersion());
        // Each log line loses everything up to its first space, leaving just the service name and
        // state: a stop, then a start.
        Assert.Equal([$"{ServiceName} Stopped", $"{ServiceName} Running"], File.ReadAllLines(EventsLog).Select(_ => _[(_.IndexOf(' ') + 1)..]));
    }

    [Fact]
    public async Task LibraryThatCannotBeWritten_PutsBackTheOldLibrariesAndRestartsService()
    {
        File.WriteAllText(Path.Combine(InstallFolder, "Sollaren.S3Api.dll"), "1.0");
        Directory.CreateDirectory(Path.Combine(InstallFolder, "TunnelClient.dll")); // cannot be written as a file
        // Writing TunnelClient.dll must fail, so the test expects the old 1.0 library back, the
        // version unchanged and the service still restarted.
        await AddUpdateAsync("1.1.0", 1010000, "Production", ("Sollaren.S3Api.dll", "1.1"), ("TunnelClient.dll", "tunnel"));

        await RunWorkerUntilAsync("1.0.0", "was started successfully");

        Assert.Equal("1.0", File.ReadAllText(Path.Combine(InstallFolder, "Sollaren.S3Api.dll")));
        Assert.Equal("1.0.0", LocalVersion());
        Assert.Equal([$"{ServiceName} Stopped", $"{ServiceName} Running"], File.ReadAllLines(EventsLog).Select(_ => _[(_.IndexOf(' ') + 1)..]));
    }

    [Theory]
    [InlineData("Production", 1010000)] // the local version itself, given in three parts
    [InlineData("Development", 1020000)] // newer, but of another environment
    public async Task NoNewerRowOfItsEnvironment_ChangesNothing(string environment, int versionId)
    {
        // The version text is derived from versionId: 1010000 gives 1.1.0 (1010000 / 1000000 = 1,
        // 1010000 / 10000 % 100 = 1), and 1020000 gives 1.2.0.
        await AddUpdateAsync($"{versionId / 1_000_000}.{versionId / 10_000 % 100}.0", versionId, environment, ("Sollaren.S3Api.dll", "new"));

        await RunWorkerUntilAsync("1.1.0", "No newer version found");

        Assert.Empty(Directory.GetFiles(InstallFolder));
        Assert.Equal("1.1.0", LocalVersion());
        // No events log means the service was never stopped.
        Assert.False(File.Exists(EventsLog));
    }

    [Fact]
    public async Task QueryThatTheStorageRefuses_IsLoggedAsAnError()
    {
        await AddUpdateAsync("1.1.0", 1010000, "Production", ("Sollaren.S3Api.dll", "1.1"));

        // One character of the account key is changed, so the storage rejects the query.
        await RunWorkerUntilAsync("1.0.0", "Error updating service", _storage.ConnectionString.Replace("AccountKey=E", "AccountKey=F"));

        Assert.Equal("1.0.0", LocalVersion());
        Assert.False(File.Exists(EventsLog));
    }

    public void Dispose() => Directory.Delete(_folder, recursive: true);

    private async Task AddUpdateAsync(string version, int versionId, string environment, params (string Name, string Content)[] files)
    {
        // The blob name differs per environment and version, and overwrite lets a reused name
        // replace the old blob.
        var blobName = $"s3api-{environment}-{version}.zip";
        using var zip = new MemoryStream();
        // leaveOpen keeps the memory stream usable after the archive is disposed, which is when
        // the zip is completed.
        using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, leaveOpen: true))
        {
            foreach (var file in files)
            {
                using var writer = new StreamWriter(archive.CreateEntry(file.Name).Open());
                await writer.WriteAsync(file.Content);
            }
        }

        // Rewound so the upload starts from the first byte.
        zip.Position = 0;
        await _storage.Blobs.GetBlobClient(blobName).UploadAsync(zip, overwrite: true);
        // The partition key is the service name and the row key is the environment and version;
        // TunnelClientBlobName names the zip uploaded above.
        await _storage.Table.AddEntityAsync(new TableEntity(ServiceName, $"{environment}-{version}")
        {
            ["Version"] = version,
            ["VersionId"] = versionId,
            ["Environment"] = environment,
            ["TunnelClientBlobName"] = blobName,
        });
    }

    private string LocalVersion() =>
        JsonNode.Parse(File.ReadAllText(Path.Combine(RunFolder, "appsettings.json")))!["UpdateConfig"]!["LocalVersion"]!.GetValue<string>();

    private async Task RunWorkerUntilAsync(string localVersion, string logText, string? connectionString = null)
    {
        // The settings shipped beside the tests are copied into the working folder, with the
        // storage connection and local version overridden. The worker writes its new version back
        // there, where LocalVersion reads it.
        var settings = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "appsettings.json")))!;
        settings["Storage"]!["ConnectionString"] = connectionString ?? _storage.ConnectionString;
        settings["UpdateConfig"]!["LocalVersion"] = localVersion;
        File.WriteAllText(Path.Combine(RunFolder, "appsettings.json"), settings.ToJsonString());

        // The worker ends a process named Sollaren.S3Api when it deploys: in a PID namespace of its own (root only) it
        // sees only what it started, not a Sollaren.S3Api running on this machine.
        var start = new ProcessStartInfo("unshare", ["--pid", "--fork", "--mount-proc",
            System.Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet", Path.Combine(AppContext.BaseDirectory, "Sollaren.S3Api.Update.dll")])
        {
            WorkingDirectory = RunFolder,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.Environment["DOTNET_ENVIRONMENT"] = "Production";
        // Points the worker's service control at the test's services folder.
        start.Environment["SERVICE_CONTROL_FOLDER"] = ServicesFolder;

        var output = new System.Text.StringBuilder();
        var seen = new TaskCompletionSource();
        using var worker = new Process { StartInfo = start };
        // Output and error lines arrive on separate event threads, hence the lock. TrySetResult
        // ignores any later matches after the first.
        DataReceivedEventHandler onLine = (_, e) =>
        {
            lock (output)
            {
                output.AppendLine(e.Data);
            }

            if (e.Data?.Contains(logText) == true)
            {
                seen.TrySetResult();
            }
        };
        worker.OutputDataReceived += onLine;
        worker.ErrorDataReceived += onLine;
        worker.Start();
        worker.BeginOutputReadLine();
        worker.BeginErrorReadLine();
        try
        {
            // If the worker never logs the text, the test fails after 90 seconds with all output
            // gathered so far.
            await seen.Task.WaitAsync(TimeSpan.FromSeconds(90));
        }
        catch (TimeoutException)
        {
            Assert.Fail($"The worker did not log '{logText}':{System.Environment.NewLine}{output}");
        }
        finally
        {
            // Killed in every case with its whole process tree, so no worker from this test keeps
            // running, and WaitForExitAsync then waits until it has ended.
            worker.Kill(entireProcessTree: true);
            await worker.WaitForExitAsync();
        }
    }
}
