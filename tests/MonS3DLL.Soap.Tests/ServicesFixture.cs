/*
 * Builds the GovSoapServer stub, runs it as a separate process on a free loopback port, and waits
 * until it answers. It then loads the library in a second application domain whose configuration
 * file sends every service address to that stub. A build failure, an early exit or a timeout stops
 * the constructor before any test runs. Tests go through Call, which crosses into the other domain
 * via the DllHost proxy. Dispose unloads the domain, stops the server and removes the working
 * directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace MonS3DLL.Soap.Tests
{
    /// <summary>
    /// Starts stubs/GovSoapServer on a free loopback port and loads the library in an application domain whose
    /// configuration (the host program's .config) points every service at it.
    /// </summary>
    public sealed class ServicesFixture : IDisposable
    {
        private readonly Process server;
        private readonly AppDomain domain;
        private readonly DllHost host;
        public readonly string BaseUrl;
        public readonly string WorkDir;

        public ServicesFixture()
        {
            // Walks up from the test output directory until a folder containing
            // stubs/GovSoapServer is found; GetDirectoryName returns null past the root, which
            // ends the search.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (root != null && !Directory.Exists(Path.Combine(root, "stubs", "GovSoapServer"))) root = Path.GetDirectoryName(root);
            if (root == null) throw new InvalidOperationException("stubs/GovSoapServer not found");
            // Binding to port 0 lets the system pick a free port, and the listener is stopped at
            // once so the stub can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            WorkDir = Path.Combine(Path.GetTempPath(), "MonS3DLL.Soap.Tests." + port);
            string serverDir = Path.Combine(WorkDir, "server");
            Process build = Process.Start(new ProcessStartInfo("dotnet",
                $"build \"{Path.Combine(root, "stubs", "GovSoapServer", "GovSoapServer.csproj")}\" -v q -nologo -o \"{serverDir}\"") { UseShellExecute = false });
            build.WaitForExit();
            if (build.ExitCode != 0) throw new InvalidOperationException("GovSoapServer did not build");
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(serverDir, "GovSoapServer.dll")}\" --urls {BaseUrl}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // The redirected output is read asynchronously and discarded so the stub never blocks
            // on a full pipe.
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            WaitForServer();

            Directory.CreateDirectory(WorkDir);
            string config = Path.Combine(WorkDir, "host.config");
            // Each service address in this file points at a path under BaseUrl.
            File.WriteAllText(config, $@"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <appSettings>
    <add key=""DatoveSchrankyURL"" value=""{BaseUrl}DS/"" />
    <add key=""CsszVrepURL"" value=""{BaseUrl}VREP/submission"" />
  </appSettings>
  <system.serviceModel>
    <client>
      <endpoint address=""{BaseUrl}rozhraniCRPDPH"" binding=""basicHttpBinding"" contract=""CZRegistrPlatcuDPHService.rozhraniCRPDPH"" name=""rozhraniCRPDPHSOAP"" />
      <endpoint address=""{BaseUrl}checkVatService"" binding=""basicHttpBinding"" contract=""VIESVatPayerService.checkVatPortType"" name=""checkVatPort"" />
    </client>
  </system.serviceModel>
</configuration>");
            // The same ApplicationBase lets the new domain load the test and library assemblies,
            // while ConfigurationFile makes host.config the configuration that domain sees.
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config
            };
            domain = AppDomain.CreateDomain("MonS3DLL host", null, setup);
            // DllHost derives from MarshalByRefObject, so this returns a proxy whose Call runs
            // inside the new domain.
            host = (DllHost)domain.CreateInstanceAndUnwrap(typeof(DllHost).Assembly.FullName, typeof(DllHost).FullName);
        }

        public Reply Call(Request request) => new Reply(host.Call(request.ToArray()));

        private void WaitForServer()
        {
            DateTime until = DateTime.Now.AddMinutes(3);
            while (DateTime.Now < until)
            {
                if (server.HasExited) throw new InvalidOperationException("GovSoapServer exited with code " + server.ExitCode);
                try
                {
                    // DownloadString throws WebException both for a refused connection and for an
                    // error status, so only a successful answer at BaseUrl ends the wait;
                    // otherwise it retries every 500 ms for up to three minutes.
                    using (WebClient client = new WebClient()) client.DownloadString(BaseUrl);
                    return;
                }
                catch (WebException)
                {
                    Thread.Sleep(500);
                }
            }
            throw new TimeoutException("GovSoapServer did not start");
        }

        public void Dispose()
        {
            if (domain != null) AppDomain.Unload(domain);
            try
            {
                if (!server.HasExited) server.Kill();
                // An InvalidOperationException from HasExited, Kill or WaitForExit is ignored so
                // that cleanup still reaches the directory removal.
                server.WaitForExit(10000);
            }
            catch (InvalidOperationException) { }
            // If files are still in use, the directory is left behind instead of failing disposal.
            try { Directory.Delete(WorkDir, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Classes marked with the "services" collection share one ServicesFixture, so the stub is
    /// built and started only once for all of them.
    /// </summary>
    [CollectionDefinition("services")]
    public class ServicesCollection : ICollectionFixture<ServicesFixture> { }
}
