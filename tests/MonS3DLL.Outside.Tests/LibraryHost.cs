using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using MonS3DLLHost;

namespace MonS3DLL.Outside.Tests
{
    /// <summary>
    /// Plays the accounting program: loads the library in an application domain whose configuration file is the
    /// host's .config (with the given appSettings), initializes it and calls functions with binary requests.
    /// </summary>
    public sealed class LibraryHost : IDisposable
    {
        private readonly AppDomain domain;
        private readonly DomainSide side;
        public readonly string WorkDir;

        public LibraryHost(IDictionary<string, string> appSettings = null)
        {
            WorkDir = Path.Combine(Path.GetTempPath(), "MonS3DLL.Outside." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkDir);
            string config = Path.Combine(WorkDir, "host.config");
            File.WriteAllText(config, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <appSettings>\n" +
                string.Concat((appSettings ?? new Dictionary<string, string>()).Select(s =>
                    $"    <add key=\"{SecurityElement.Escape(s.Key)}\" value=\"{SecurityElement.Escape(s.Value)}\" />\n")) +
                "  </appSettings>\n</configuration>\n");
            domain = AppDomain.CreateDomain("MonS3DLL host " + Guid.NewGuid().ToString("N"), null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            side = (DomainSide)domain.CreateInstanceAndUnwrap(typeof(DomainSide).Assembly.FullName, typeof(DomainSide).FullName);
            CallOk("FuncInitialize", r => r.Bool(false).Str(Path.Combine(WorkDir, "MonS3DLL.log")).Bool(true));
        }

        public HostReply Call(string funcName, Action<HostRequest> args = null)
        {
            HostRequest request = new HostRequest(funcName);
            args?.Invoke(request);
            IntPtr input = request.ToHGlobal();
            IntPtr reply = side.Call(input);
            Marshal.FreeHGlobal(input);
            try
            {
                return HostReply.Read(reply);
            }
            finally
            {
                side.Free(reply);
            }
        }

        public ReplyReader CallOk(string funcName, Action<HostRequest> args = null)
        {
            HostReply reply = Call(funcName, args);
            if (reply.IsException) throw new Exception(funcName + ": " + reply.ExceptionMessage);
            return new ReplyReader(reply);
        }

        public string Log => File.Exists(Path.Combine(WorkDir, "MonS3DLL.log")) ? File.ReadAllText(Path.Combine(WorkDir, "MonS3DLL.log")) : "";

        public void Dispose()
        {
            try { CallOk("FuncFinalize"); } catch (Exception) { }
            // The domain is left to the end of the process: Mono's AppDomain.Unload brings the test host down
            // while other domains run (threads of the HTTP and WinForms stacks still live in it).
            try { Directory.Delete(WorkDir, true); } catch (IOException) { }
        }
    }

    public class DomainSide : MarshalByRefObject
    {
        public IntPtr Call(IntPtr input) => MainClass.CallFunction(input);

        public void Free(IntPtr reply) => MainClass.FreeFunctionMem(reply);
    }

    /// <summary>Reads the reply's values in order.</summary>
    public class ReplyReader
    {
        private readonly List<object> values;
        private int pos;

        public ReplyReader(HostReply reply) { values = reply.Values; }

        public T Next<T>() => (T)values[pos++];
        public bool AtEnd => pos >= values.Count;
        public uint Array() => Next<HostArray>().Count;
    }
}
