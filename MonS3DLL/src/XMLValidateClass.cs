/*
 * Validates an XML string against one schema file and reports the first schema error through
 * static fields, which are reset at the start of each call. The thread's culture and UI culture
 * are switched to en-US for the run, so framework messages come out in English, and are restored
 * in finally. A zero ErrorCode after the call means no schema error was recorded. Exceptions from
 * parsing the XML or loading the schema are not caught and propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;

namespace MonS3DLL
{
    public static class XMLValidateClass
    {
        public static int ErrorCode = 0;
        public static string Reason = string.Empty;
        public static int FilePos = 0;
        public static string SrcText = string.Empty;

        public static void Validate(string schemaFile, string namespaceURI, string xmlData)
        {

            ErrorCode = 0;
            Reason = "";
            FilePos = 0;
            SrcText = "";

            CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            CultureInfo currentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

            try
            {
                CultureInfo enCulture = new CultureInfo("en-US");

                System.Threading.Thread.CurrentThread.CurrentCulture = enCulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = enCulture;

                var errors = new List<XmlSchemaValidationException>();
                // Only error-severity events carrying an XmlSchemaValidationException are
                // collected; warnings are ignored.
                ValidationEventHandler eventHandler = (sender, e) =>
                {
                    if (e.Severity == XmlSeverityType.Error && e.Exception is XmlSchemaValidationException exception)
                    {
                        errors.Add(exception);
                    }
                };


                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlData);

                XmlSchemaSet shSet = new XmlSchemaSet();
                shSet.Add(namespaceURI, schemaFile);

                doc.Schemas.Add(shSet);
                doc.Validate(eventHandler);

                foreach (var error in errors)
                {
                    // The loop stops after the first error, so only that error is reported.
                    // SrcText rebuilds the offending node as its name around its inner text,
                    // without attributes.
                    var element = (XmlNode)error.SourceObject;
                    var schemaException = error;
                    if (schemaException != null)
                    {
                        ErrorCode = schemaException.HResult;
                        Reason = schemaException.Message;
                        FilePos = schemaException.LineNumber;
                        SrcText = "<" + element.Name + ">" + element.InnerText + "</" + element.Name + ">";
                        break;
                    }
                }

            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = currentUICulture;
            }

        }
    }
}
