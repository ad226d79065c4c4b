/*
 * Starts the Azurite storage emulator as a child process with in-memory persistence on three free
 * loopback ports. It waits until the blob and table ports accept TCP connections, then builds a
 * connection string for the emulator's development account. It also creates the "TunnelUpdates"
 * table and the "tunnelclient" blob container that tests use through Table and Blobs. Dispose
 * kills the process tree, waits for it to exit and deletes the temporary working folder.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Azure.Data.Tables;
using Azure.Storage.Blobs;

namespace Sollaren.S3Api.Update.Tests;

/// <summary>Azurite (npm package, installed next to this project by `npm install`) on free loopback ports.</summary>
public sealed class AzuriteFixture : IDisposable
{
    // Azurite's well-known development account.
    private const string AccountKey = "Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==";

    private readonly Process _azurite;
    /// <summary>
    /// Created by the field initializer, before the constructor body runs, and used as Azurite's
    /// working directory.
    /// </summary>
    private readonly string _folder = Directory.CreateTempSubdirectory("azurite-").FullName;

    public AzuriteFixture()
    {
        // Each port is free when FreePort returns because its listener is stopped before Azurite
        // binds it.
        int blobPort = FreePort(), queuePort = FreePort(), tablePort = FreePort();
        var start = new ProcessStartInfo(FindAzurite())
        {
            WorkingDirectory = _folder,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        // ArgumentList passes each value as a separate argument, so no quoting or escaping is
        // needed.
        foreach (var arg in new[] { "--silent", "--inMemoryPersistence", "--skipApiVersionCheck",
            "--blobHost", "127.0.0.1", "--blobPort", $"{blobPort}", "--queueHost", "127.0.0.1", "--queuePort", $"{queuePort}",
            "--tableHost", "127.0.0.1", "--tablePort", $"{tablePort}" })
        {
            start.ArgumentList.Add(arg);
        }

        _azurite = Process.Start(start)!;
        // The handlers discard the text; the output is still drained asynchronously so a full pipe
        // cannot stall the child.
        _azurite.OutputDataReceived += (_, _) => { };
        _azurite.ErrorDataReceived += (_, _) => { };
        _azurite.BeginOutputReadLine();
        _azurite.BeginErrorReadLine();
        // Only the blob and table ports are awaited, because only those endpoints go into the
        // connection string.
        WaitForPort(blobPort);
        WaitForPort(tablePort);

        ConnectionString = $"DefaultEndpointsProtocol=http;AccountName=devstoreaccount1;AccountKey={AccountKey};" +
            $"BlobEndpoint=http://127.0.0.1:{blobPort}/devstoreaccount1;TableEndpoint=http://127.0.0.1:{tablePort}/devstoreaccount1;";
        Table = new TableServiceClient(ConnectionString).GetTableClient("TunnelUpdates");
        Table.CreateIfNotExists();
        Blobs = new BlobServiceClient(ConnectionString).GetBlobContainerClient("tunnelclient");
        Blobs.CreateIfNotExists();
    }

    public string ConnectionString { get; }

    public TableClient Table { get; }

    public BlobContainerClient Blobs { get; }

    public void Dispose()
    {
        // Kills the whole tree, so any processes the launched command started stop as well.
        _azurite.Kill(entireProcessTree: true);
        _azurite.WaitForExit();
        Directory.Delete(_folder, recursive: true);
    }

    private static string FindAzurite()
    {
        // Climbs from the test build output folder through each parent, so a node_modules
        // installed next to the project is found from bin output folders.
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
        {
            var path = Path.Combine(dir.FullName, "node_modules", ".bin", "azurite");
            if (File.Exists(path))
            {
                return path;
            }
        }

        // Falls back to resolving "azurite" on the PATH.
        return "azurite";
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // Port 0 makes the OS choose a free port, which is then read back from the bound endpoint.
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    private void WaitForPort(int port)
    {
        var until = DateTime.UtcNow.AddSeconds(30);
        while (true)
        {
            // A refused connection is retried every 200 ms only while the 30-second deadline lasts
            // and Azurite is still running; otherwise the SocketException escapes and the fixture
            // fails to construct.
            try
            {
                using var client = new TcpClient();
                client.Connect(IPAddress.Loopback, port);
                return;
            }
            catch (SocketException) when (DateTime.UtcNow < until && !_azurite.HasExited)
            {
                Thread.Sleep(200);
            }
        }
    }
}
