/*
 * Runs Python's aiosmtpd as a child process on a loopback port and exposes what it stores. The
 * constructor makes a self-signed certificate with openssl, starts the server with the Mailbox
 * handler writing into a maildir under dir, and polls the port until it accepts a connection.
 * Received parses the files delivered so far with MimeKit. Dispose kills the server and deletes
 * dir with its messages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using MimeKit;

namespace MonS3DLL.Outside.Tests
{
    /// <summary>
    /// Debian's aiosmtpd SMTP server (python3-aiosmtpd) on a free loopback port: STARTTLS with a self-signed
    /// certificate, no sign-in, every message stored in a maildir (with its envelope in X-MailFrom/X-RcptTo).
    /// </summary>
    public sealed class SmtpServer : IDisposable
    {
        private readonly Process server;
        private readonly string dir;
        public readonly int Port;

        public SmtpServer()
        {
            dir = Path.Combine(Path.GetTempPath(), "MonS3DLL.Outside.smtp." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string cert = Path.Combine(dir, "cert.pem"), key = Path.Combine(dir, "key.pem");
            StandInServer.Run("openssl", $"req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=127.0.0.1 -keyout \"{key}\" -out \"{cert}\"");
            Port = StandInServer.FreePort();
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m aiosmtpd -n -l 127.0.0.1:{Port} --tlscert \"{cert}\" --tlskey \"{key}\" -c aiosmtpd.handlers.Mailbox \"{Path.Combine(dir, "maildir")}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Output is drained and discarded so the redirected pipes cannot fill and stall the
            // server.
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            DateTime until = DateTime.Now.AddSeconds(30);
            while (true)
            {
                // An early exit is reported with its code at once rather than after the 30-second
                // wait.
                if (server.HasExited) throw new InvalidOperationException("aiosmtpd exited with code " + server.ExitCode);
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) return;
                }
                catch (SocketException)
                {
                    if (DateTime.Now > until) throw new TimeoutException("aiosmtpd did not start");
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>The messages received so far.</summary>
        public MimeMessage[] Received()
        {
            string newDir = Path.Combine(dir, "maildir", "new");
            // Before the first delivery the maildir's new folder may not exist yet, which counts
            // as no messages.
            if (!Directory.Exists(newDir)) return new MimeMessage[0];
            return Directory.GetFiles(newDir).Select(f => MimeMessage.Load(f)).ToArray();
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
