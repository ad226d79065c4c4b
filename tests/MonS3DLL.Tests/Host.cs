using System;
using System.Runtime.InteropServices;
using MonS3DLLHost;

namespace MonS3DLL.Tests
{
    /// <summary>
    /// Calls a library function the way the accounting program does (request buffer in, reply buffer
    /// out, FreeFunctionMem), with the example host's request and reply format.
    /// </summary>
    internal static class Host
    {
        public static HostReply Call(string funcName, Action<HostRequest> args = null)
        {
            HostRequest request = new HostRequest(funcName);
            args?.Invoke(request);
            IntPtr input = request.ToHGlobal();
            IntPtr reply = MainClass.CallFunction(input);
            Marshal.FreeHGlobal(input);
            try
            {
                return HostReply.Read(reply);
            }
            finally
            {
                MainClass.FreeFunctionMem(reply);
            }
        }

        /// <summary>Initializes the library as the accounting program does first (a repeated call is ignored).</summary>
        public static void Initialize()
        {
            CallOk("FuncInitialize", r => r.Bool(false).Str("").Bool(false));
        }

        public static HostReply CallOk(string funcName, Action<HostRequest> args = null)
        {
            HostReply reply = Call(funcName, args);
            if (reply.IsException) throw new Exception(funcName + ": " + reply.ExceptionMessage);
            return reply;
        }
    }
}
