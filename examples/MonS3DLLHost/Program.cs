using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace MonS3DLLHost
{
    /// <summary>
    /// Does the accounting program's part: builds the request for one function from the command
    /// line, calls MainClass.CallFunction, prints the reply and hands the buffer back to
    /// FreeFunctionMem. Like the accounting program, it finds the library's three entry points
    /// by name at run time. Several calls separated by "+" run one after another in the same
    /// process, as the accounting program keeps the library loaded (e.g. a token, then a query).
    ///
    ///   mono MonS3DLLHost.exe FuncName [type:value ...] [+ FuncName [type:value ...] ...]
    ///
    /// types: bool byte word int int64 card ext curr str date time datetime data(=file path) array(=count)
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: MonS3DLLHost FuncName [type:value ...]");
                return 2;
            }
            Type mainClass = Type.GetType("MonS3DLL.MainClass, MonS3DLL");
            if (mainClass == null)
            {
                Console.Error.WriteLine("MonS3DLL.MainClass is not in this build of MonS3DLL.dll.");
                return 3;
            }
            Console.WriteLine("library version " + mainClass.GetMethod("GetVersion").Invoke(null, null));

            int start = 0;
            for (int end = 0; end <= args.Length; end++)
            {
                if (end < args.Length && args[end] != "+") continue;
                int result = Call(mainClass, args, start, end);
                if (result != 0) return result;
                start = end + 1;
            }
            return 0;
        }

        private static int Call(Type mainClass, string[] args, int start, int end)
        {
            HostRequest request = new HostRequest(args[start]);
            for (int i = start + 1; i < end; i++)
                AddArg(request, args[i]);

            IntPtr input = request.ToHGlobal();
            IntPtr reply;
            try
            {
                reply = (IntPtr)mainClass.GetMethod("CallFunction").Invoke(null, new object[] { input });
            }
            finally
            {
                Marshal.FreeHGlobal(input);
            }
            try
            {
                HostReply result = HostReply.Read(reply);
                if (result.IsException)
                {
                    Console.WriteLine("error: " + result.ExceptionMessage);
                    return 1;
                }
                foreach (object value in result.Values)
                    Console.WriteLine(Show(value));
                return 0;
            }
            finally
            {
                mainClass.GetMethod("FreeFunctionMem").Invoke(null, new object[] { reply });
            }
        }

        private static void AddArg(HostRequest request, string arg)
        {
            int colon = arg.IndexOf(':');
            if (colon < 0) throw new ArgumentException("expected type:value, got " + arg);
            string type = arg.Substring(0, colon).ToLowerInvariant();
            string value = arg.Substring(colon + 1);
            CultureInfo inv = CultureInfo.InvariantCulture;
            switch (type)
            {
                case "bool": request.Bool(bool.Parse(value)); break;
                case "byte": request.Byte(byte.Parse(value, inv)); break;
                case "word": request.Word(ushort.Parse(value, inv)); break;
                case "int": request.Int(int.Parse(value, inv)); break;
                case "int64": request.Int64(long.Parse(value, inv)); break;
                case "card": request.Cardinal(uint.Parse(value, inv)); break;
                case "ext": request.Ext(decimal.Parse(value, inv)); break;
                case "curr": request.Curr(decimal.Parse(value, inv)); break;
                case "str": request.Str(value); break;
                case "date": request.Date(DateTime.Parse(value, inv)); break;
                case "time": request.Time(DateTime.Parse(value, inv)); break;
                case "datetime": request.DateTime(DateTime.Parse(value, inv)); break;
                case "data": request.Data(File.ReadAllBytes(value)); break;
                case "array": request.Array(uint.Parse(value, inv)); break;
                default: throw new ArgumentException("unknown type " + type);
            }
        }

        private static string Show(object value)
        {
            if (value == null) return "empty";
            if (value is byte[] data) return "data[" + data.Length + "]";
            if (value is string s) return "str: " + s;
            if (value is DateTime dt) return "date/time: " + dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            return value.GetType().Name.ToLowerInvariant() + ": " + Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
