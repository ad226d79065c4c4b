using System.Collections.Generic;
using System.Linq;

namespace MonS3DLL.Tests
{
    /// <summary>
    /// The local jobs with the arguments and results of their Func* functions, handed to the classes
    /// those functions call. Used while MainClass.cs is out of the library's build; then
    /// Jobs.CallFunction.cs (the same jobs through MainClass.CallFunction) takes its place.
    /// </summary>
    internal static class Jobs
    {
        public static void ZIPFileWithPass(string zipFile, string unzipDir, string password)
        {
            ZIPClass.ZIPFileWithPass(zipFile, unzipDir, password);
        }

        public static void XSLTransformToFile(bool a, string b, bool c, string d, string resultFile)
        {
            XSLTransformClass.Transform(a, b, c, d, true, ref resultFile);
        }

        public static string XSLTransformToString(bool a, string b, bool c, string d)
        {
            string output = "";
            XSLTransformClass.Transform(a, b, c, d, false, ref output);
            return output;
        }

        public static int[] GetSVGSize(bool isFile, string stringOrFile)
        {
            SVGFunctionsClass.GetSize(isFile, stringOrFile, out int width, out int height);
            return new[] { width, height };
        }

        public static void ChangeWordDoc(string inDoc, string markerStart, string markerEnd, params string[] namesAndValues)
        {
            var list = new WordDocTextChangeList();
            for (int i = 0; i < namesAndValues.Length; i += 2)
                list.Add(new WordDocTextChange { Name = namesAndValues[i], Value = namesAndValues[i + 1] });
            WordDocClass.Change(inDoc, markerStart, markerEnd, list);
        }

        public static object[] XMLValidate(string schemaFile, string namespaceURI, string xmlData)
        {
            XMLValidateClass.Validate(schemaFile, namespaceURI, xmlData);
            return new object[] { XMLValidateClass.ErrorCode, XMLValidateClass.Reason, XMLValidateClass.FilePos, XMLValidateClass.SrcText };
        }

        public static byte GetCertValidate(bool isFile, string fileOrContent, string expectRootCert)
        {
            return (byte)(int)CertClass.Validate(isFile, fileOrContent, expectRootCert);
        }

        public static void PDFAddAttachments(string pdfIn, string pdfOut, params string[] files)
        {
            PdfAttachments.Add(pdfIn, pdfOut, files.ToList());
        }

        public static List<string> PDFGetAttachments(string pdfIn, string extractDirectory)
        {
            var list = new List<string>();
            PdfAttachments.Get(pdfIn, extractDirectory, list);
            return list;
        }

        public static WebResult ReadURLAsStr(string url, uint waitSec)
        {
            var r = new WebResult();
            r.Text = BasicWebClass.GetURLStr(url, (int)waitSec, ref r.Status, ref r.Error);
            return r;
        }

        public static WebResult ReadURLAsData(string url, uint waitSec)
        {
            var r = new WebResult();
            r.Data = BasicWebClass.GetURLData(url, (int)waitSec, ref r.Status, ref r.Error);
            return r;
        }

        public static WebResult ReadURLToFile(string url, string fileName, uint waitSec)
        {
            var r = new WebResult();
            r.Ok = BasicWebClass.GetURLToFile(url, fileName, (int)waitSec, ref r.Status, ref r.Error);
            return r;
        }

        public static WebResult PostJSONData(string url, string data, uint waitSec)
        {
            var r = new WebResult();
            r.Text = BasicWebClass.PostJSONData(url, data, (int)waitSec, ref r.Status, ref r.Error);
            return r;
        }

        public static WebResult PostStringReturnString(string url, string contentType, string data, uint waitSec)
        {
            var r = new WebResult();
            r.Text = BasicWebClass.PostStringReturnString(url, contentType, data, (int)waitSec, ref r.Status, ref r.Error);
            return r;
        }

        public static WebResult PostDataReturnData(string url, byte[] data, string contentType, uint waitSec)
        {
            var r = new WebResult();
            r.Data = BasicWebClass.PostDataReturnData(url, data, contentType, (int)waitSec, ref r.Status, ref r.Error);
            return r;
        }
    }
}
