/*
 * Converts between this object's fields and a GovTalk envelope document. ToXml writes the header
 * fields and imports Body into a new XmlDocument, and FromXml reads an answer back with XPath in
 * the GovTalk namespace. Missing elements read as empty strings, so callers compare against ""
 * rather than null; only Body stays null when absent.
 */
using System;
using System.Xml;

namespace MonS3DLL.dpvDatovaSchrankaAisDsiPodepsaneWs
{
    /// <summary>
    /// Envelope of the CSSZ public e-submission interface (VREP, GovTalk envelope): header with the document class,
    /// the qualifier (request, poll, delete; answered by acknowledgement, response or error), the transaction's
    /// correlation ID, the test flag and the sender's name and password; the document itself in Body.
    /// </summary>
    class VrepEnvelope
    {
        public const string Namespace = "http://www.govtalk.gov.uk/CM/envelope";

        public string Class = "";
        public string Qualifier = "";
        public string Function = "";
        public string CorrelationID = "";
        public string ResponseEndPoint = "";
        public int PollInterval;
        public bool GatewayTest;
        public string SenderID = "";
        public string Password = "";
        public string ErrorText = "";
        public XmlElement Body;

        public XmlDocument ToXml()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GovTalkMessage", Namespace);
            doc.AppendChild(root);
            // Add creates every element in the GovTalk namespace, so the whole document shares one
            // namespace.
            Add(root, "EnvelopeVersion", "2.0");
            XmlElement header = Add(root, "Header", null);
            XmlElement details = Add(header, "MessageDetails", null);
            Add(details, "Class", Class);
            Add(details, "Qualifier", Qualifier);
            // Function and CorrelationID are written only when set: a submit has no correlation ID
            // yet, and poll and delete carry no function.
            if (Function != "") Add(details, "Function", Function);
            if (CorrelationID != "") Add(details, "CorrelationID", CorrelationID);
            Add(details, "GatewayTest", GatewayTest ? "1" : "0");
            // Add returns the element it created, so the chain ends at SenderID, and its parent
            // IDAuthentication is taken, making Authentication a sibling of SenderID.
            XmlElement auth = Add(Add(Add(header, "SenderDetails", null), "IDAuthentication", null), "SenderID", SenderID).ParentNode as XmlElement;
            XmlElement authentication = Add(auth, "Authentication", null);
            Add(authentication, "Method", "clear");
            Add(authentication, "Value", Password);
            XmlElement body = Add(root, "Body", null);
            // ImportNode with a deep copy is needed because Body belongs to another XmlDocument
            // and cannot be appended to this one directly.
            if (Body != null) body.AppendChild(doc.ImportNode(Body, true));
            return doc;
        }

        public static VrepEnvelope FromXml(XmlDocument doc)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("g", Namespace);
            VrepEnvelope env = new VrepEnvelope();
            env.Class = Text(doc, ns, "/g:GovTalkMessage/g:Header/g:MessageDetails/g:Class");
            env.Qualifier = Text(doc, ns, "/g:GovTalkMessage/g:Header/g:MessageDetails/g:Qualifier");
            env.Function = Text(doc, ns, "/g:GovTalkMessage/g:Header/g:MessageDetails/g:Function");
            env.CorrelationID = Text(doc, ns, "/g:GovTalkMessage/g:Header/g:MessageDetails/g:CorrelationID");
            env.ResponseEndPoint = Text(doc, ns, "/g:GovTalkMessage/g:Header/g:MessageDetails/g:ResponseEndPoint");
            XmlElement endPoint = doc.SelectSingleNode("/g:GovTalkMessage/g:Header/g:MessageDetails/g:ResponseEndPoint", ns) as XmlElement;
            // Read from the PollInterval attribute of ResponseEndPoint; TryParse leaves 0 when the
            // attribute is missing or not a number, e.g. "abc".
            if (endPoint != null) int.TryParse(endPoint.GetAttribute("PollInterval"), out env.PollInterval);
            foreach (XmlNode error in doc.SelectNodes("/g:GovTalkMessage/g:GovTalkDetails/g:GovTalkErrors/g:Error", ns))
            {
                XmlNode number = error.SelectSingleNode("g:Number", ns);
                XmlNode text = error.SelectSingleNode("g:Text", ns);
                if (env.ErrorText != "") env.ErrorText += Environment.NewLine;
                // Each error becomes one line as "Number: Text", trimmed; e.g. an error with
                // number 10 and no text gives "10:".
                env.ErrorText += ((number != null ? number.InnerText + ": " : "") + (text != null ? text.InnerText : "")).Trim();
            }
            XmlNode body = doc.SelectSingleNode("/g:GovTalkMessage/g:Body", ns);
            if (body != null)
            {
                foreach (XmlNode node in body.ChildNodes)
                {
                    // Only the first element child is taken, which skips whitespace and text nodes
                    // before the document.
                    if (node is XmlElement) { env.Body = (XmlElement)node; break; }
                }
            }
            return env;
        }

        private static XmlElement Add(XmlElement parent, string name, string value)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(name, Namespace);
            // A null value leaves the element empty so it can serve as a container; an empty
            // string also writes an empty element.
            if (value != null) element.InnerText = value;
            parent.AppendChild(element);
            return element;
        }

        private static string Text(XmlDocument doc, XmlNamespaceManager ns, string path)
        {
            XmlNode node = doc.SelectSingleNode(path, ns);
            // Trimming keeps surrounding whitespace in the answer out of comparisons such as the
            // qualifier check against "acknowledgement".
            return node == null ? "" : node.InnerText.Trim();
        }
    }
}
