using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;

namespace Sollaren.S3Api.Tests;

/// <summary>
/// The S3 API started as a user starts it: its own build output run by dotnet, on a free loopback port, in
/// Production, with the working folder (content root, where the settings page writes appsettings.json) and the data
/// folder in a temp folder.
/// </summary>
public sealed class S3ApiProcess : IDisposable
{
    private readonly Process _process;

    public string Folder { get; } = Path.Combine(Path.GetTempPath(), "s3api-run-" + Guid.NewGuid().ToString("N"));
    public string DataPath { get; } = TestFolders.CopySampleData();
    public int Port { get; } = FreePort();
    public Uri BaseAddress => new($"http://127.0.0.1:{Port}/");
    public string AppSettingsPath => Path.Combine(Folder, "appsettings.json");

    public S3ApiProcess()
    {
        Directory.CreateDirectory(Folder);
        var settings = JsonNode.Parse(File.ReadAllText(Path.Combine(TestFolders.ProgramFolder, "appsettings.json")))!;
        settings["DefaultPort"] = Port;
        settings["S3ApiConfig"]!["DataPath"] = DataPath;
        File.WriteAllText(AppSettingsPath, settings.ToJsonString());

        var start = new ProcessStartInfo("dotnet")
        {
            WorkingDirectory = Folder,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false,
        };
        start.ArgumentList.Add(Path.Combine(TestFolders.ProgramFolder, "Sollaren.S3Api.dll"));
        start.Environment["ASPNETCORE_ENVIRONMENT"] = "Production";
        start.Environment["DOTNET_ENVIRONMENT"] = "Production";
        _process = Process.Start(start)!;
        var log = TextWriter.Synchronized(new StreamWriter(Path.Combine(Path.GetTempPath(), "s3api-last-run.log")) { AutoFlush = true });
        _process.OutputDataReceived += (_, e) => log.WriteLine(e.Data);
        _process.ErrorDataReceived += (_, e) => log.WriteLine(e.Data);
        _process.BeginOutputReadLine();
        _process.BeginErrorReadLine();

        WaitUntilListening();
    }

    private void WaitUntilListening()
    {
        using var client = new HttpClient();
        var until = DateTime.UtcNow.AddSeconds(60);
        while (DateTime.UtcNow < until && !_process.HasExited)
        {
            try
            {
                client.GetAsync(new Uri(BaseAddress, "css/app.css")).GetAwaiter().GetResult();
                return;
            }
            catch (HttpRequestException)
            {
                Thread.Sleep(200);
            }
        }
        throw new InvalidOperationException("The S3 API did not start");
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public void Dispose()
    {
        try { _process.Kill(entireProcessTree: true); _process.WaitForExit(10000); } catch (InvalidOperationException) { }
        _process.Dispose();
        TestFolders.Delete(Folder);
        TestFolders.Delete(DataPath);
    }
}
