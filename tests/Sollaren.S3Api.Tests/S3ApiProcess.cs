using System.Text.Json.Nodes;

namespace Sollaren.S3Api.Tests;

/// <summary>
/// The S3 API started as a user starts it: its own build output run by dotnet, on a free loopback port, in
/// Production, with the working folder (content root, where the settings page writes appsettings.json) and the data
/// folder in a temp folder.
/// </summary>
public class S3ApiProcess : IDisposable
{
    private readonly ProgramProcess _process;

    public string Folder { get; } = Path.Combine(Path.GetTempPath(), "s3api-run-" + Guid.NewGuid().ToString("N"));
    public string DataPath { get; } = TestFolders.CopySampleData();
    public int Port { get; } = ProgramProcess.FreePort();
    public Uri BaseAddress => new($"http://127.0.0.1:{Port}/");
    public string AppSettingsPath => Path.Combine(Folder, "appsettings.json");

    public S3ApiProcess() : this(_ => { })
    {
    }

    protected S3ApiProcess(Action<JsonNode> configure)
    {
        Directory.CreateDirectory(Folder);
        var settings = JsonNode.Parse(File.ReadAllText(Path.Combine(TestFolders.ProgramFolder("Sollaren.S3Api"), "appsettings.json")))!;
        settings["DefaultPort"] = Port;
        settings["S3ApiConfig"]!["DataPath"] = DataPath;
        configure(settings);
        File.WriteAllText(AppSettingsPath, settings.ToJsonString(new() { WriteIndented = true }));

        _process = new ProgramProcess(Path.Combine(TestFolders.ProgramFolder("Sollaren.S3Api"), "Sollaren.S3Api.dll"), Folder, "s3api-last-run.log");
        _process.WaitUntilListening(new Uri(BaseAddress, "css/app.css"));
    }

    public virtual void Dispose()
    {
        _process.Dispose();
        TestFolders.Delete(Folder);
        TestFolders.Delete(DataPath);
    }
}
