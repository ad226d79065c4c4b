/*
 * Checks whether an executable at a given full path is running. ProcessIsRunning narrows the
 * process list by name and then resolves each candidate's image path. On Windows major version 6
 * and later it uses GetExecutablePathAboveVista, which opens the process with the limited-query
 * right through the kernel32 imports and closes the handle afterwards. On earlier versions it
 * reads the file name of the process's main module. The P/Invoke declarations and
 * ProcessAccessFlags only serve that path lookup.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Linq;

namespace MonS3DLL
{
    public static class ExecInfoProc
    {
        /// <summary>
        /// Bit values mirror the Win32 process access rights given to OpenProcess; only
        /// QueryLimitedInformation is requested here.
        /// </summary>
        [Flags]
        public enum ProcessAccessFlags : uint
        {
            All = 0x001F0FFF,
            Terminate = 0x00000001,
            CreateThread = 0x00000002,
            VirtualMemoryOperation = 0x00000008,
            VirtualMemoryRead = 0x00000010,
            VirtualMemoryWrite = 0x00000020,
            DuplicateHandle = 0x00000040,
            CreateProcess = 0x000000080,
            SetQuota = 0x00000100,
            SetInformation = 0x00000200,
            QueryInformation = 0x00000400,
            QueryLimitedInformation = 0x00001000,
            Synchronize = 0x00100000
        }

        [DllImport("kernel32.dll")]
        private static extern bool QueryFullProcessImageName([In] IntPtr hProcess, [In] int dwFlags, 
            [Out] StringBuilder lpExeName, out int size);

        [DllImport("kernel32.dll")]
        private static extern IntPtr OpenProcess(
           ExecInfoProc.ProcessAccessFlags dwDesiredAccess,
           bool bInheritHandle,
           int dwProcessId
        );

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool CloseHandle(IntPtr hHandle);

        public static bool ProcessIsRunning(string fullPath)
        {
            string MyFileNameWithoutExtension = Path.GetFileNameWithoutExtension(fullPath);

            // The name filter is an ordinal, case-sensitive substring test on ProcessName, which
            // has no extension. So a path ending in tool.exe also selects processes named tooling
            // or mytool, and the path check below decides.
            foreach (var process in Process.GetProcesses().Where(x => x.ProcessName.Contains(MyFileNameWithoutExtension)))
            {
                string tempPath;
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    tempPath = GetExecutablePathAboveVista(process.Id);
                }
                else
                {
                    tempPath = process.MainModule.FileName;
                }

                // Also an ordinal substring test: tempPath must contain fullPath exactly as
                // passed. An empty tempPath from a failed lookup never matches a non-empty
                // fullPath, so that process is skipped.
                if (tempPath.Contains(fullPath))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the full image path of the process, or an empty string when the process cannot
        /// be opened or the query fails. The finally block closes the handle on both outcomes.
        /// </summary>
        private static string GetExecutablePathAboveVista(int processId)
        {
            var buffer = new StringBuilder(1024);
            var hprocess = ExecInfoProc.OpenProcess(ExecInfoProc.ProcessAccessFlags.QueryLimitedInformation,
                false, processId);
            if (hprocess != IntPtr.Zero)
            {
                try
                {
                    int size = buffer.Capacity;
                    // On success the path has been written into buffer; on failure control falls
                    // through to the empty result.
                    if (ExecInfoProc.QueryFullProcessImageName(hprocess, 0, buffer, out size))
                    {
                        return buffer.ToString();
                    }
                }
                finally
                {
                    ExecInfoProc.CloseHandle(hprocess);
                }
            }
            return string.Empty;
        }

    }
}
