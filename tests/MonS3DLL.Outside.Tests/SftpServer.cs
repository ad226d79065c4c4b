/*
 * Starts the system OpenSSH daemon as a child process that serves only SFTP on a loopback port.
 * The constructor makes sure the system account exists and resets its password to Password. It
 * then creates Root and a key folder, generates a host key, and writes a config that admits only
 * that account by password and forces internal-sftp chrooted to Root. Finally it waits until the
 * port accepts connections. Dispose kills the daemon and deletes both folders, including any files
 * tests wrote into Root.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace MonS3DLL.Outside.Tests
{
    /// <summary>
    /// Debian's OpenSSH server on a free loopback port, SFTP only, its account chrooted into Root (so the
    /// server's "/" is Root). Needs root (sshd checks passwords and chroots); the account is made once.
    /// </summary>
    public sealed class SftpServer : IDisposable
    {
        public const string User = "crinfo", Password = "Sftp.2024";
        private readonly Process sshd;
        private readonly string confDir;
        public readonly string Root;
        public readonly int Port;

        public SftpServer()
        {
            // Run throws InvalidOperationException when id exits non-zero, which is how a missing
            // account is detected; an existing account is reused.
            try { StandInServer.Run("id", User); }
            catch (InvalidOperationException)
            {
                StandInServer.Run("useradd", "--system --no-create-home --shell /usr/sbin/nologin " + User);
            }
            // The password is set on every start, so Password holds even for an account created
            // earlier with another one.
            Process chpasswd = Process.Start(new ProcessStartInfo("chpasswd") { UseShellExecute = false, RedirectStandardInput = true });
            chpasswd.StandardInput.WriteLine(User + ":" + Password);
            // Closing standard input ends chpasswd's input so WaitForExit can return.
            chpasswd.StandardInput.Close();
            chpasswd.WaitForExit();
            Directory.CreateDirectory("/run/sshd");
            // The chroot and every folder above it must belong to root and be writable by no one else (not so /tmp).
            Root = "/run/MonS3DLL.Outside.sftp." + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(Root);
            confDir = Path.Combine(Path.GetTempPath(), "MonS3DLL.Outside.sshd." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(confDir);
            StandInServer.Run("ssh-keygen", $"-q -t ed25519 -N \"\" -f \"{Path.Combine(confDir, "host_key")}\"");
            Port = StandInServer.FreePort();
            string config = Path.Combine(confDir, "sshd_config");
            File.WriteAllText(config, string.Join("\n",
                "Port " + Port,
                "ListenAddress 127.0.0.1",
                "HostKey " + Path.Combine(confDir, "host_key"),
                "PidFile " + Path.Combine(confDir, "sshd.pid"),
                "UsePAM no",
                "PasswordAuthentication yes",
                "KbdInteractiveAuthentication no",
                "PubkeyAuthentication no",
                "AllowUsers " + User,
                "Subsystem sftp internal-sftp",
                "ForceCommand internal-sftp",
                "ChrootDirectory " + Root,
                "") + "\n");
            // -D keeps sshd in the foreground so this Process is the daemon itself and Kill stops
            // it; -e sends its log to standard error.
            sshd = Process.Start(new ProcessStartInfo("/usr/sbin/sshd", $"-D -e -f \"{config}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Both redirected streams are drained and discarded so a full pipe cannot block the
            // daemon.
            sshd.OutputDataReceived += (s, e) => { };
            sshd.ErrorDataReceived += (s, e) => { };
            sshd.BeginOutputReadLine();
            sshd.BeginErrorReadLine();
            DateTime until = DateTime.Now.AddSeconds(30);
            while (true)
            {
                // Checking for exit first reports a failed start, such as a rejected config, at
                // once with its exit code instead of after the 30 seconds.
                if (sshd.HasExited) throw new InvalidOperationException("sshd exited with code " + sshd.ExitCode);
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) return;
                }
                catch (SocketException)
                {
                    if (DateTime.Now > until) throw new TimeoutException("sshd did not start");
                    Thread.Sleep(200);
                }
            }
        }

        public void Dispose()
        {
            try
            {
                if (!sshd.HasExited) sshd.Kill();
                sshd.WaitForExit(10000);
            }
            catch (InvalidOperationException) { }
            try { Directory.Delete(Root, true); } catch (IOException) { }
            try { Directory.Delete(confDir, true); } catch (IOException) { }
        }
    }
}
