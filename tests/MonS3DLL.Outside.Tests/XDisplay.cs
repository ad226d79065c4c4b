/*
 * Provides an X display for WinForms. When DISPLAY is already set it is used and nothing is
 * started; otherwise Xvfb runs on the first free display number and DISPLAY is set for the
 * process. Dispose undoes only what it started.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace MonS3DLL.Outside.Tests
{
    /// <summary>
    /// The X display WinForms (Mono) draws on: the one in DISPLAY, else an Xvfb started on a free display number.
    /// </summary>
    public sealed class XDisplay : IDisposable
    {
        private readonly Process xvfb;

        public XDisplay()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))) return;
            // Numbers from 90 up are tried, and one with a lock file or socket is skipped; for
            // example, 90 and 91 present gives 92.
            int display = 90;
            while (File.Exists("/tmp/.X" + display + "-lock") || File.Exists("/tmp/.X11-unix/X" + display)) display++;
            xvfb = Process.Start(new ProcessStartInfo("Xvfb", $":{display} -nolisten tcp -screen 0 1280x1024x24")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            xvfb.OutputDataReceived += (s, e) => { };
            xvfb.ErrorDataReceived += (s, e) => { };
            xvfb.BeginOutputReadLine();
            xvfb.BeginErrorReadLine();
            // The display socket appearing is the sign that Xvfb accepts clients; an exit, or 20
            // seconds without the socket, throws.
            for (DateTime until = DateTime.Now.AddSeconds(20); !File.Exists("/tmp/.X11-unix/X" + display); Thread.Sleep(100))
            {
                if (xvfb.HasExited || DateTime.Now > until) throw new InvalidOperationException("Xvfb did not start");
            }
            Environment.SetEnvironmentVariable("DISPLAY", ":" + display);
        }

        public void Dispose()
        {
            if (xvfb == null) return;
            Environment.SetEnvironmentVariable("DISPLAY", null);
            try
            {
                if (!xvfb.HasExited) xvfb.Kill();
                xvfb.WaitForExit(10000);
            }
            catch (InvalidOperationException) { }
        }
    }
}
