/*
 * Wraps each local job as one call to Host.CallOk: the job's function name goes with a lambda that
 * writes the arguments in a fixed order through the writer's Str, Bool, Int, Cardinal and Data
 * methods, and the reply's Values list is then cast into the C# result. Lists of variable length
 * are sent as a count followed by the items. Most web jobs reply with status, error text and
 * answer, and WordStrThen turns those three values into a WebResult. The argument order and the
 * reply positions read here are the contract with the called function, so a change on either side
 * must be made on both.
 */
using System.Collections.Generic;
using System.Linq;

namespace MonS3DLL.Tests
{
    /// <summary>
    /// The local jobs through MainClass.CallFunction, as the accounting program calls them (comes in
    /// with MainClass.cs in place of Jobs.Direct.cs).
    /// </summary>
    internal static class Jobs
    {
        public static void ZIPFileWithPass(string zipFile, string unzipDir, string password)
        {
            Host.CallOk("FuncZIPFileWithPass", r => r.Str(zipFile).Str(unzipDir).Str(password));
        }

        public static void XSLTransformToFile(bool a, string b, bool c, string d, string resultFile)
        {
            Host.CallOk("FuncXSLTransformToFile", r => r.Bool(a).Str(b).Bool(c).Str(d).Str(resultFile));
        }

        public static string XSLTransformToString(bool a, string b, bool c, string d)
        {
            // Only the third reply value is read; it holds the transformed text.
            return (string)Host.CallOk("FuncXSLTransformToString", r => r.Bool(a).Str(b).Bool(c).Str(d)).Values[2];
        }

        public static int[] GetSVGSize(bool isFile, string stringOrFile)
        {
            // Every reply value is cast to int; the tests read them as width then height.
            return Host.CallOk("FuncGetSVGSize", r => r.Bool(isFile).Str(stringOrFile)).Values.Cast<int>().ToArray();
        }

        public static void ChangeWordDoc(string inDoc, string markerStart, string markerEnd, params string[] namesAndValues)
        {
            Host.CallOk("FuncChangeWordDoc", r =>
            {
                // The count is of name/value pairs, so "NAME", "Jan", "SUM", "100 Kč" sends 2
                // followed by the four strings.
                r.Str(inDoc).Str(markerStart).Str(markerEnd).Int(namesAndValues.Length / 2);
                foreach (string s in namesAndValues) r.Str(s);
            });
        }

        public static object[] XMLValidate(string schemaFile, string namespaceURI, string xmlData)
        {
            return Host.CallOk("FuncXMLValidate", r => r.Str(schemaFile).Str(namespaceURI).Str(xmlData)).Values.ToArray();
        }

        public static byte GetCertValidate(bool isFile, string fileOrContent, string expectRootCert)
        {
            return (byte)Host.CallOk("FuncGetCertValidate", r => r.Bool(isFile).Str(fileOrContent).Str(expectRootCert)).Values[0];
        }

        public static void PDFAddAttachments(string pdfIn, string pdfOut, params string[] files)
        {
            Host.CallOk("FuncPDFAddAttachments", r =>
            {
                // The file count goes first so the callee knows how many paths follow.
                r.Str(pdfIn).Str(pdfOut).Int(files.Length);
                foreach (string f in files) r.Str(f);
            });
        }

        public static List<string> PDFGetAttachments(string pdfIn, string extractDirectory)
        {
            // The reply is the array header and then the paths.
            return Host.CallOk("FuncPDFGetAttachments", r => r.Str(pdfIn).Str(extractDirectory)).Values.Skip(1).Cast<string>().ToList();
        }

        /// <summary>
        /// Shared by the string and the data web jobs: v[0] is the status and v[1] the error text,
        /// and v[2] goes to Text when it is a string and to Data otherwise. Unboxing needs the
        /// exact boxed type, so a status that is not a boxed ushort throws InvalidCastException
        /// here.
        /// </summary>
        private static WebResult WordStrThen(List<object> v)
        {
            var w = new WebResult { Status = (ushort)v[0], Error = (string)v[1] };
            if (v[2] is string s) w.Text = s; else w.Data = (byte[])v[2];
            return w;
        }

        public static WebResult ReadURLAsStr(string url, uint waitSec)
        {
            return WordStrThen(Host.CallOk("FuncReadURLAsStr", r => r.Str(url).Cardinal(waitSec)).Values);
        }

        public static WebResult ReadURLAsData(string url, uint waitSec)
        {
            return WordStrThen(Host.CallOk("FuncReadURLAsData", r => r.Str(url).Cardinal(waitSec)).Values);
        }

        public static WebResult ReadURLToFile(string url, string fileName, uint waitSec)
        {
            var v = Host.CallOk("FuncReadURLToFile", r => r.Str(url).Str(fileName).Cardinal(waitSec)).Values;
            // Success is the flag alone; a failure adds status and error text.
            var w = new WebResult { Ok = (bool)v[0] };
            // Status and error are read only on failure, because a successful reply may hold
            // nothing past the flag.
            if (!w.Ok) { w.Status = (ushort)v[1]; w.Error = (string)v[2]; }
            return w;
        }

        public static WebResult PostJSONData(string url, string data, uint waitSec)
        {
            var v = Host.CallOk("FuncPostJSONData", r => r.Str(url).Str(data).Cardinal(waitSec)).Values;
            // This reply has its own order, with the text first and the status boxed as int, so it
            // does not go through WordStrThen.
            return new WebResult { Text = (string)v[0], Status = (int)v[1], Error = (string)v[2] };
        }

        public static WebResult PostStringReturnString(string url, string contentType, string data, uint waitSec)
        {
            return WordStrThen(Host.CallOk("FuncPostStringReturnString", r => r.Str(url).Str(contentType).Str(data).Cardinal(waitSec)).Values);
        }

        public static WebResult PostDataReturnData(string url, byte[] data, string contentType, uint waitSec)
        {
            // The body bytes go between the URL and the content type, unlike the string post,
            // where the content type comes before the data.
            return WordStrThen(Host.CallOk("FuncPostDataReturnData", r => r.Str(url).Data(data).Str(contentType).Cardinal(waitSec)).Values);
        }
    }
}
