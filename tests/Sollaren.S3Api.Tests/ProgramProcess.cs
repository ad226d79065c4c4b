using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace Sollaren.S3Api.Tests;

/// <summary>A program of this repository's build output started with dotnet, stopped (with its children) on dispose.</summary>
public sealed class ProgramProcess : IDisposable
{
    private readonly Process _process;

    public ProgramProcess(string dll, string workingFolder, string logName, params string[] args)
    {
        // Both outputs are redirected and read below; an unread full pipe could block the program.
        var start = new ProcessStartInfo("dotnet")
        {
            WorkingDirectory = workingFolder,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false,
        };
        start.ArgumentList.Add(dll);
        foreach (var arg in args)
            start.ArgumentList.Add(arg);
        // Set under both names, as ASP.NET Core and the generic host each read their own.
        start.Environment["ASPNETCORE_ENVIRONMENT"] = "Production";
        start.Environment["DOTNET_ENVIRONMENT"] = "Production";
        _process = Process.Start(start)!;
        // The last run's output, for a look when a test fails.
        var log = TextWriter.Synchronized(new StreamWriter(Path.Combine(Path.GetTempPath(), logName)) { AutoFlush = true });
        _process.OutputDataReceived += (_, e) => log.WriteLine(e.Data);
        _process.ErrorDataReceived += (_, e) => log.WriteLine(e.Data);
        _process.BeginOutputReadLine();
        _process.BeginErrorReadLine();
    }

    /// <summary>Waits until the program answers HTTP on the url.</summary>
    public void WaitUntilListening(Uri url)
    {
        using var client = new HttpClient();
        var until = DateTime.UtcNow.AddSeconds(60);
        // Stops early if the program has exited; any HTTP answer, even an error status, counts as
        // listening.
        while (DateTime.UtcNow < until && !_process.HasExited)
        {
            try
            {
                client.GetAsync(url).GetAwaiter().GetResult();
                return;
            }
            catch (HttpRequestException)
            {
                Thread.Sleep(200);
            }
        }
        throw new InvalidOperationException($"{url} did not start");
    }

    /// <summary>
    /// Port 0 lets the OS choose; the port is free again after Stop, and another process could take
    /// it before the program binds.
    /// </summary>
    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public void Dispose()
    {
        // Kill and WaitForExit throw InvalidOperationException when the process is already gone.
        try { _process.Kill(entireProcessTree: true); _process.WaitForExit(10000); } catch (InvalidOperationException) { }
        _process.Dispose();
    }
}
