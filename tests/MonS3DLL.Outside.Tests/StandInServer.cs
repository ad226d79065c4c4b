/*
 * Compiles a project from the repository's stubs folder with dotnet build into a temporary folder,
 * then runs the built assembly as a child process listening on BaseUrl. Its output is collected,
 * so a server that exits during startup throws with that text. The static helpers RepoRoot,
 * FreePort and Run are used by the other server classes as well.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MonS3DLL.Outside.Tests
{
    /// <summary>
    /// Builds one of the stand-ins under stubs/ and runs it on a free loopback port until disposed.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        private readonly Process server;
        private readonly string dir;
        private readonly StringBuilder output = new StringBuilder();
        public readonly string BaseUrl;
        public readonly int Port;

        public StandInServer(string name)
        {
            Port = FreePort();
            BaseUrl = "http://127.0.0.1:" + Port + "/";
            // The port is part of the folder name, so two servers built from the same project on
            // different ports do not share an output folder.
            dir = Path.Combine(Path.GetTempPath(), "MonS3DLL.Outside." + name + "." + Port);
            Run("dotnet", $"build \"{Path.Combine(RepoRoot, "stubs", name, name + ".csproj")}\" -v q -nologo -o \"{dir}\"");
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(dir, name + ".dll")}\" --urls {BaseUrl}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // The handlers run on other threads while the start loop may read output, hence the
            // lock.
            server.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            server.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            DateTime until = DateTime.Now.AddMinutes(2);
            while (true)
            {
                if (server.HasExited) throw new InvalidOperationException(name + " exited: " + output);
                try
                {
                    // DownloadString throws WebException on an error status as well as on a
                    // refused connection, so the server has to answer its root with a success
                    // before startup counts as done.
                    using (WebClient client = new WebClient()) client.DownloadString(BaseUrl);
                    return;
                }
                catch (WebException)
                {
                    if (DateTime.Now > until) throw new TimeoutException(name + " did not start");
                    Thread.Sleep(300);
                }
            }
        }

        public static string RepoRoot
        {
            get
            {
                // BaseDirectory ends with a separator, so the first GetDirectoryName only drops
                // it; each later step goes one level up, and at the file system root it yields
                // null, which ends the search with the exception.
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (root != null && !Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
                return root ?? throw new InvalidOperationException("stubs/ not found");
            }
        }

        public static int FreePort()
        {
            // Port 0 lets the system choose a free loopback port; the listener is stopped so the
            // caller can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Runs a program to its end; a non-zero exit code throws with its output.</summary>
        public static string Run(string file, string args)
        {
            Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string stderr = "";
            // Standard error is read on its own thread while this one reads standard output, so
            // neither pipe can fill and stall the child; Join makes sure stderr is assigned before
            // it is used.
            Thread errReader = new Thread(() => stderr = p.StandardError.ReadToEnd());
            errReader.Start();
            string stdout = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            errReader.Join();
            if (p.ExitCode != 0) throw new InvalidOperationException($"{file} {args} failed ({p.ExitCode}): {stdout}{stderr}");
            return stdout;
        }

        public void Dispose()
        {
            try
            {
                if (!server.HasExited) server.Kill();
                server.WaitForExit(10000);
            }
            catch (InvalidOperationException) { }
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }
}
