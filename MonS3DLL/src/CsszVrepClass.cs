/*
 * Keeps the pending VREP transaction in static fields. Submit stores the correlation ID, poll
 * address, document class and test flag only when the gateway acknowledges, and Poll and Delete
 * build their envelopes from that stored state. Every exchange goes through Send, which posts the
 * envelope XML, parses the answer back into a VrepEnvelope and logs when logPath is set. The
 * expected order is Submit, then Poll until OK or Error, then Delete.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using MonS3DLL.dpvDatovaSchrankaAisDsiPodepsaneWs;

namespace MonS3DLL
{
    /// <summary>
    /// Outcome of polling a pending submission; sent to the caller as one byte.
    /// </summary>
    enum CsszVrepPoolResult
    {
        Error,
        Wait,
        OK
    }

    /// <summary>
    /// One submission at a time to the CSSZ e-submission gateway (VREP): Submit sends the document and keeps the
    /// transaction's correlation ID and poll address, Poll asks for the answer, Delete ends the transaction. The
    /// gateway address is the appSettings key "CsszVrepURL" of the host's configuration, by default the production
    /// gateway; a test submission goes to the same address with the GatewayTest flag.
    /// </summary>
    static class CsszVrepClass
    {
        public const string DefaultURL = "https://vrep.cssz.cz/VREP/submission";

        /// <summary>
        /// Folder for the exchanged documents; empty writes no log.
        /// </summary>
        public static string logPath = "";

        private static string correlationID = "";
        private static string pollURL = "";
        private static string documentClass = "";
        private static bool gatewayTest;

        public static bool HasTransaction
        {
            // If the gateway acknowledges without a CorrelationID, the stored ID is empty and Poll
            // and Delete still see no transaction.
            get { return correlationID != ""; }
        }

        public static bool Submit(bool isTest, string UserName, string Password, string DocumentClass, XmlElement Document, string LogName,
            out string CorrelationID, out string ErrorText, out int PollInterval)
        {
            CorrelationID = "";
            ErrorText = "";
            PollInterval = 0;
            VrepEnvelope request = new VrepEnvelope
            {
                Class = DocumentClass,
                Qualifier = "request",
                Function = "submit",
                GatewayTest = isTest,
                SenderID = UserName,
                Password = Password,
                Body = Document
            };
            // Exceptions from Send, e.g. a network failure or an answer that is not XML, are not
            // caught here and reach the caller.
            VrepEnvelope answer = Send(GatewayURL(), request, LogName);
            if (answer.Qualifier != "acknowledgement")
            {
                // The gateway's own error lines take priority; otherwise the message names the
                // qualifier that came back, which may be empty.
                ErrorText = answer.ErrorText != "" ? answer.ErrorText : "Podání nebylo přijato (" + answer.Qualifier + ").";
                return false;
            }
            // Stored only after an acknowledgement, so a rejected submission leaves an earlier
            // transaction in place, while an accepted one replaces it.
            correlationID = answer.CorrelationID;
            // Without a ResponseEndPoint in the acknowledgement, polling goes to the configured
            // gateway address.
            pollURL = answer.ResponseEndPoint != "" ? answer.ResponseEndPoint : GatewayURL();
            documentClass = DocumentClass;
            gatewayTest = isTest;
            CorrelationID = correlationID;
            PollInterval = answer.PollInterval;
            return true;
        }

        public static CsszVrepPoolResult Poll(string UserName, string Password, string LogName, out XmlElement Document, out string ErrorText, out int PollInterval)
        {
            Document = null;
            ErrorText = "";
            PollInterval = 0;
            if (!HasTransaction)
            {
                ErrorText = "Není odesláno žádné podání.";
                return CsszVrepPoolResult.Error;
            }
            // The poll envelope reuses the class, correlation ID and test flag saved by Submit.
            VrepEnvelope answer = Send(pollURL, Envelope("poll", UserName, Password), LogName);
            switch (answer.Qualifier)
            {
                case "acknowledgement":
                    PollInterval = answer.PollInterval;
                    // Any acknowledgement may carry a new poll address; the newest one is used for
                    // the next Poll and for Delete.
                    if (answer.ResponseEndPoint != "") pollURL = answer.ResponseEndPoint;
                    return CsszVrepPoolResult.Wait;
                case "response":
                    // The transaction stays stored after the response, so Delete still has to be
                    // called to clear it.
                    Document = answer.Body;
                    return CsszVrepPoolResult.OK;
                default:
                    ErrorText = answer.ErrorText != "" ? answer.ErrorText : "Chybná odpověď brány (" + answer.Qualifier + ").";
                    return CsszVrepPoolResult.Error;
            }
        }

        /// <summary>
        /// Asks the gateway to delete the pending transaction and forgets it; without one it does nothing.
        /// </summary>
        public static void Delete(string UserName, string Password)
        {
            if (!HasTransaction) return;
            try
            {
                // An empty log name makes this exchange log to CsszVrep.log, and since no body is
                // sent, only the answer is logged.
                Send(pollURL, Envelope("delete", UserName, Password), "");
            }
            finally
            {
                // Cleared in finally, so the transaction is forgotten even when the delete request
                // throws; the exception still propagates.
                correlationID = "";
                pollURL = "";
            }
        }

        private static VrepEnvelope Envelope(string Qualifier, string UserName, string Password)
        {
            return new VrepEnvelope
            {
                Class = documentClass,
                Qualifier = Qualifier,
                CorrelationID = correlationID,
                GatewayTest = gatewayTest,
                SenderID = UserName,
                Password = Password
            };
        }

        private static string GatewayURL()
        {
            string url = ConfigurationManager.AppSettings["CsszVrepURL"];
            return string.IsNullOrEmpty(url) ? DefaultURL : url;
        }

        private static VrepEnvelope Send(string URL, VrepEnvelope Request, string LogName)
        {
            XmlDocument requestDoc = Request.ToXml();
            // Only the inner document is logged, not the envelope with the password; an envelope
            // without a body logs nothing before sending.
            if (Request.Body != null) Log(LogName, Request.Qualifier, Request.Body.OuterXml);
            byte[] data = Encoding.UTF8.GetBytes(requestDoc.OuterXml);
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(URL);
            webRequest.Method = "POST";
            webRequest.ContentType = "text/xml; charset=utf-8";
            webRequest.ContentLength = data.Length;
            using (Stream stream = webRequest.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            XmlDocument answerDoc = new XmlDocument();
            using (HttpWebResponse response = (HttpWebResponse)webRequest.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                answerDoc.Load(stream);
            }
            Log(LogName, "answer", answerDoc.OuterXml);
            return VrepEnvelope.FromXml(answerDoc);
        }

        private static void Log(string LogName, string Kind, string Text)
        {
            if (string.IsNullOrEmpty(logPath)) return;
            string name = string.IsNullOrEmpty(LogName) ? "CsszVrep" : LogName;
            // E.g. LogName Podani appends to Podani.log in logPath a line with the local time as
            // yyyy-MM-dd HH:mm:ss and the kind, then the XML on its own line.
            File.AppendAllText(Path.Combine(logPath, name + ".log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Kind + Environment.NewLine + Text + Environment.NewLine);
        }
    }
}
