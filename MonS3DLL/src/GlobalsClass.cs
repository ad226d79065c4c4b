using System;
using System.IO;

namespace MonS3DLL
{
    /// <summary>
    /// Process-wide state shared by the Func* calls: settings from FuncInitialize, the long output of
    /// FuncXSLTransformToString and the last error of the invoicing-service calls.
    /// </summary>
    public static partial class GlobalsClass
    {
        public static bool isSlovak = false;
        public static string logPath = "";
        public static bool logAlways = false;
        public static string programPath;
        public static string outputDataLong = String.Empty;

        public static int LastErrorCode = 0;
        public static string LastErrorText = "";
        public static bool LastErrorIsFromAPI = false;

        /// <summary>
        /// Appends the text with a time stamp to the log file set by FuncInitialize; without one
        /// nothing is written.
        /// </summary>
        public static void Log(string text)
        {
            if (String.IsNullOrEmpty(logPath)) return;
            File.AppendAllText(logPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text + Environment.NewLine);
        }
    }
}
