/*
 * Runs an XSLT transformation with Saxon. The stylesheet and the source XML can each come from a
 * file path or from text, and the result goes to a file or back into OutputData. One Processor
 * builds the compiler, the source document and the serializer in turn, and the compiler resolves
 * included resources through SaxonUriResolver. On failure the inputs and compiler errors are
 * logged and the exception is rethrown.
 */
namespace MonS3DLL;

using System;
using System.IO;
using Saxon.Api;

internal class XSLTransformClass
{
    public static void Transform(bool XMLIsFile, string XMLData, bool XSLIsFile, string XSLData, bool OutputIsFile,
        ref string OutputData)
    {
        // Declared outside the try so the catch can read its ErrorList; it stays null if creating
        // the Processor fails.
        XsltCompiler s = null;
        try
        {
            var processor = new Processor();
            s = processor.NewXsltCompiler();
            s.XmlResolver = new SaxonUriResolver();
            XsltTransformer XslTransform;
            // A stylesheet file must be given as an absolute path or URI, or the Uri constructor
            // throws.
            if (XSLIsFile)
                XslTransform = s.Compile(new Uri(XSLData, UriKind.Absolute)).Load();
            else
            {
                // Inline text has no location of its own, so relative imports resolve against
                // GlobalsClass.programPath, which must be absolute.
                s.BaseUri = new Uri(GlobalsClass.programPath, UriKind.Absolute);
                using (var sr = new StringReader(XSLData))
                {
                    XslTransform = s.Compile(sr).Load();
                }
            }

            if (XMLIsFile)
                XslTransform.InitialContextNode = processor.NewDocumentBuilder().Build(new Uri(XMLData));
            else
            {
                var db = processor.NewDocumentBuilder();
                // Toto je druhy druh relativni cesty
                db.BaseUri = new Uri(GlobalsClass.programPath, UriKind.Absolute);
                using (var sr = new StringReader(XMLData))
                {
                    XslTransform.InitialContextNode = db.Build(sr);
                }
            }


            var serializer = processor.NewSerializer();
            if (OutputIsFile)
            {
                // FileMode.Create truncates an existing file. Disposing the writer flushes the
                // UTF-8 output, which begins with a byte order mark.
                using (var fs = File.Open(OutputData, FileMode.Create, FileAccess.Write))
                {
                    using (var sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                    {
                        serializer.SetOutputWriter(sw);
                        XslTransform.Run(serializer);
                    }
                }
            }
            else
            {
                using (var sw = new StringWriter())
                {
                    serializer.SetOutputWriter(sw);
                    XslTransform.Run(serializer);
                    // In file mode OutputData keeps the output path; only this branch replaces it
                    // with the result.
                    OutputData = sw.ToString();
                }
            }
        }
        catch
        {
            // Logging failures are swallowed so that the rethrow still reports the original error.
            try
            {
                GlobalsClass.Log("XSLTransformClass.Transform(XMLIsFile=" + XMLIsFile +
                                 ", XMLData=" + XMLData +
                                 ", XSLIsFile=" + XSLIsFile +
                                 ", XSLData=" + XSLData +
                                 ", OutputIsFile=" + OutputIsFile + ", OutputData=" + OutputData +
                                 ", GlobalsClass.programPath=" + GlobalsClass.programPath);
                if (s != null)
                    foreach (var i in s.ErrorList)
                    {
                        GlobalsClass.Log("Module: " + i.ModuleUri +
                                         ", Line: " + i.LineNumber +
                                         ", Column: " + i.ColumnNumber +
                                         ", IsWarning: " + i.IsWarning +
                                         ", Code: " + i.ErrorCode +
                                         ", Message: " + i.Message);
                    }
            }
            catch
            {
            }

            throw;
        }
    }
}
