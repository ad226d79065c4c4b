/*
 * Builds the stub invoicing server as a separate dotnet process for the tests of a class and
 * points the library at it through two environment variables. The constructor finds the folder
 * holding stubs/IdokladServer by walking up from the test's base directory, picks a free port,
 * builds the project into a temp folder named after that port, starts the built dll with --urls
 * and waits until the port accepts connections. Only then does it set IDOKLAD_API_URL and the
 * token URL. Dispose clears both variables, stops the process and deletes the build folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MonS3DLL.Idoklad.Tests
{
    /// <summary>
    /// Starts stubs/IdokladServer on a free loopback port and points the library's invoicing-service
    /// configuration (IDOKLAD_API_URL, IDOKLAD_IDENTITY_SERVER_TOKEN_URL) at it.
    /// </summary>
    public sealed class IdokladServerFixture : IDisposable
    {
        private readonly Process server;
        private readonly string workDir;

        public IdokladServerFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (root != null && !Directory.Exists(Path.Combine(root, "stubs", "IdokladServer"))) root = Path.GetDirectoryName(root);
            if (root == null) throw new InvalidOperationException("stubs/IdokladServer not found");
            // Binding port 0 makes the system choose a free port; the listener is stopped at once
            // so the server can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string baseUrl = "http://127.0.0.1:" + port;
            workDir = Path.Combine(Path.GetTempPath(), "MonS3DLL.Idoklad.Tests." + port);
            Process build = Process.Start(new ProcessStartInfo("dotnet",
                $"build \"{Path.Combine(root, "stubs", "IdokladServer", "IdokladServer.csproj")}\" -v q -nologo -o \"{workDir}\"") { UseShellExecute = false });
            build.WaitForExit();
            // A failed build makes the fixture, and so every test of the class, fail.
            if (build.ExitCode != 0) throw new InvalidOperationException("IdokladServer did not build");
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(workDir, "IdokladServer.dll")}\" --urls {baseUrl}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Output and error are read asynchronously and dropped, so the server never blocks
            // writing to a full pipe.
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            // The variables are set only once the server answers.
            WaitForServer(port);
            Environment.SetEnvironmentVariable("IDOKLAD_API_URL", baseUrl);
            Environment.SetEnvironmentVariable("IDOKLAD_IDENTITY_SERVER_TOKEN_URL", baseUrl + "/server/connect/token");
        }

        /// <summary>
        /// Tries a TCP connect every 300 ms for up to two minutes, failing early with the exit code
        /// if the process has ended; a successful connect shows only that the port is listening.
        /// </summary>
        private void WaitForServer(int port)
        {
            DateTime until = DateTime.Now.AddMinutes(2);
            while (DateTime.Now < until)
            {
                if (server.HasExited) throw new InvalidOperationException("IdokladServer exited with code " + server.ExitCode);
                try
                {
                    using (TcpClient client = new TcpClient()) client.Connect(IPAddress.Loopback, port);
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(300);
                }
            }
            throw new TimeoutException("IdokladServer did not start");
        }

        public void Dispose()
        {
            // Setting a variable to null removes it from the process.
            Environment.SetEnvironmentVariable("IDOKLAD_API_URL", null);
            Environment.SetEnvironmentVariable("IDOKLAD_IDENTITY_SERVER_TOKEN_URL", null);
            try
            {
                // Kill throws InvalidOperationException if the process ended between the check and
                // the call; that is ignored.
                if (!server.HasExited) server.Kill();
                server.WaitForExit(10000);
            }
            catch (InvalidOperationException) { }
            // Files that are still locked or not accessible leave the folder in place, and the
            // error is ignored.
            try { Directory.Delete(workDir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
