// Stand-in for the Saxon XSLT processor API (not served here): compiles and runs stylesheets with System.Xml.Xsl (XSLT 1.0).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Saxon.Api
{
    public class Processor
    {
        public XsltCompiler NewXsltCompiler()
        {
            return new XsltCompiler();
        }

        public DocumentBuilder NewDocumentBuilder()
        {
            return new DocumentBuilder();
        }

        public Serializer NewSerializer()
        {
            return new Serializer();
        }
    }

    public class StaticError
    {
        public Uri ModuleUri { get; internal set; }
        public int LineNumber { get; internal set; }
        public int ColumnNumber { get; internal set; }
        public bool IsWarning { get; internal set; }
        public string ErrorCode { get; internal set; }
        public string Message { get; internal set; }
    }

    public class XsltCompiler
    {
        public XmlResolver XmlResolver { get; set; } = new XmlUrlResolver();
        public Uri BaseUri { get; set; }
        public IList<StaticError> ErrorList { get; } = new List<StaticError>();

        public XsltExecutable Compile(Uri uri)
        {
            // The stylesheet itself is opened as given; the resolver serves its includes and imports.
            using (XmlReader reader = XmlReader.Create(uri.AbsoluteUri, new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse }))
            {
                return Compile(reader, uri);
            }
        }

        public XsltExecutable Compile(TextReader input)
        {
            string baseUri = BaseUri == null ? "" : BaseUri.AbsoluteUri;
            using (XmlReader reader = XmlReader.Create(input, ReaderSettings(), baseUri))
            {
                return Compile(reader, BaseUri);
            }
        }

        private XmlReaderSettings ReaderSettings()
        {
            return new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = XmlResolver };
        }

        private XsltExecutable Compile(XmlReader reader, Uri moduleUri)
        {
            XslCompiledTransform transform = new XslCompiledTransform();
            try
            {
                // The stub compiles with XslCompiledTransform, so it accepts only XSLT 1.0
                // stylesheets, whereas Saxon compiles XSLT 2.0 and 3.0 as well.
                transform.Load(reader, new XsltSettings(true, false), new ModuleResolver(XmlResolver));
            }
            catch (XsltException e)
            {
                // Each failed compile adds one entry, coded XTSE0010 and marked as an error,
                // whatever went wrong, whereas Saxon reports the error code of the actual fault.
                ErrorList.Add(new StaticError
                {
                    ModuleUri = String.IsNullOrEmpty(e.SourceUri) ? moduleUri : new Uri(e.SourceUri),
                    LineNumber = e.LineNumber,
                    ColumnNumber = e.LinePosition,
                    IsWarning = false,
                    ErrorCode = "XTSE0010",
                    Message = e.Message
                });
                throw;
            }
            return new XsltExecutable(transform);
        }
    }

    /// <summary>
    /// Hands the resolving of includes and imports to the caller's resolver, which (as with Saxon)
    /// is only asked for references that have a base URI.
    /// </summary>
    internal class ModuleResolver : XmlUrlResolver
    {
        private readonly XmlResolver inner;

        public ModuleResolver(XmlResolver inner)
        {
            this.inner = inner;
        }

        public override Uri ResolveUri(Uri baseUri, string relativeUri)
        {
            return baseUri == null || inner == null ? base.ResolveUri(baseUri, relativeUri) : inner.ResolveUri(baseUri, relativeUri);
        }

        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            return inner == null ? base.GetEntity(absoluteUri, role, ofObjectToReturn) : inner.GetEntity(absoluteUri, role, ofObjectToReturn);
        }
    }

    public class XsltExecutable
    {
        private readonly XslCompiledTransform transform;

        internal XsltExecutable(XslCompiledTransform transform)
        {
            this.transform = transform;
        }

        public XsltTransformer Load()
        {
            return new XsltTransformer(transform);
        }
    }

    public class XdmNode
    {
        internal readonly XPathDocument Document;

        internal XdmNode(XPathDocument document)
        {
            Document = document;
        }
    }

    public class DocumentBuilder
    {
        public Uri BaseUri { get; set; }

        public XdmNode Build(Uri uri)
        {
            using (XmlReader reader = XmlReader.Create(uri.AbsoluteUri, new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse }))
            {
                return new XdmNode(new XPathDocument(reader));
            }
        }

        public XdmNode Build(TextReader input)
        {
            string baseUri = BaseUri == null ? "" : BaseUri.AbsoluteUri;
            using (XmlReader reader = XmlReader.Create(input, new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse }, baseUri))
            {
                return new XdmNode(new XPathDocument(reader));
            }
        }
    }

    public class Serializer
    {
        internal TextWriter Writer;

        public void SetOutputWriter(TextWriter writer)
        {
            Writer = writer;
        }
    }

    public class XsltTransformer
    {
        private readonly XslCompiledTransform transform;

        internal XsltTransformer(XslCompiledTransform transform)
        {
            this.transform = transform;
        }

        public XdmNode InitialContextNode { get; set; }

        /// <summary>
        /// Runs the stylesheet on the initial context node; the output follows the stylesheet's
        /// xsl:output settings (document() loads through the framework's default resolver).
        /// </summary>
        public void Run(Serializer destination)
        {
            transform.Transform(InitialContextNode.Document, null, destination.Writer);
        }
    }
}
