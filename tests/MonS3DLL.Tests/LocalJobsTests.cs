/*
 * Runs each local job through Jobs on real files in a TempDir and checks the results with separate
 * libraries. SharpZipLib opens the zip, the OpenXML SDK reads the Word document and the user's
 * X509 store supplies the certificate chain. Each test writes its inputs, calls one or more jobs,
 * and then reads the outputs back or compares the reply values.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace MonS3DLL.Tests
{
    // The local jobs, through Jobs (see Jobs.Direct.cs / Jobs.CallFunction.cs).
    public class LocalJobsTests
    {
        [Fact]
        public void ZipWithPassword_OnlyOpensWithThePassword()
        {
            using (var dir = new TempDir())
            {
                string src = dir.File("data.txt");
                File.WriteAllText(src, "obsah souboru");
                string zip = dir.File("out.zip");
                // The second argument receives the path of the archive to write.
                Jobs.ZIPFileWithPass(src, zip, "tajne");

                using (var zf = new ZipFile(zip))
                {
                    // Single also asserts that the archive holds exactly one entry, stored under
                    // the bare file name.
                    ZipEntry entry = zf.Cast<ZipEntry>().Single();
                    Assert.Equal("data.txt", entry.Name);
                    Assert.True(entry.IsCrypted);
                    // Reading an encrypted entry before Password is set must fail, which shows the
                    // content is really encrypted and not only flagged.
                    Assert.Throws<ZipException>(() => new StreamReader(zf.GetInputStream(entry)).ReadToEnd());
                    zf.Password = "tajne";
                    Assert.Equal("obsah souboru", new StreamReader(zf.GetInputStream(entry)).ReadToEnd());
                }
            }
        }

        /// <summary>
        /// Includes part.xsl by a relative href and calls the named template once for each i
        /// element; the text output method keeps XML markup out of the result.
        /// </summary>
        private const string Xsl =
            "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
            "<xsl:include href='part.xsl'/>" +
            "<xsl:output method='text'/>" +
            "<xsl:template match='/'><xsl:for-each select='//i'><xsl:call-template name='item'/></xsl:for-each></xsl:template>" +
            "</xsl:stylesheet>";
        /// <summary>
        /// Wraps each item's value in brackets, so
        /// &lt;r&gt;&lt;i&gt;a&lt;/i&gt;&lt;i&gt;b&lt;/i&gt;&lt;/r&gt; becomes "[a][b]".
        /// </summary>
        private const string PartXsl =
            "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
            "<xsl:template name='item'>[<xsl:value-of select='.'/>]</xsl:template>" +
            "</xsl:stylesheet>";

        [Fact]
        public void Xslt_ToFileAndToString_ResolveIncludes()
        {
            using (var dir = new TempDir())
            {
                File.WriteAllText(dir.File("main.xsl"), Xsl);
                File.WriteAllText(dir.File("part.xsl"), PartXsl);
                File.WriteAllText(dir.File("in.xml"), "<r><i>a</i><i>b</i></r>");

                // XML and stylesheet as files, result into a file.
                string result = dir.File("out.txt");
                // Both flags are true, so the second and fourth arguments are paths; part.xsl lies
                // beside main.xsl for the relative include.
                Jobs.XSLTransformToFile(true, dir.File("in.xml"), true, dir.File("main.xsl"), result);
                Assert.Equal("[a][b]", File.ReadAllText(result));

                // XML and stylesheet as text; the include resolves from the program folder (the config file's).
                Host.Initialize();
                // Stylesheets given as text have no folder of their own, so part.xsl is written to
                // the folder of the configuration file and removed in finally so that it does not
                // outlast the test.
                string part = Path.Combine(Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), "part.xsl");
                File.WriteAllText(part, PartXsl);
                // The č checks that non-ASCII text passes through the transform unchanged.
                try { Assert.Equal("[č]", Jobs.XSLTransformToString(false, "<r><i>č</i></r>", false, Xsl)); }
                finally { File.Delete(part); }
            }
        }

        [Fact]
        public void Xslt_BadStylesheet_Throws()
        {
            // An unknown instruction in the XSLT namespace makes the stylesheet invalid, and the
            // job must throw rather than return text.
            Assert.ThrowsAny<Exception>(() =>
                Jobs.XSLTransformToString(false, "<r/>", false, "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:bogus/></xsl:stylesheet>"));
        }

        [Fact]
        public void SvgSize_FromTextAndFile()
        {
            const string svg = "<svg xmlns='http://www.w3.org/2000/svg' width='120' height='45.7'><rect width='10' height='10'/></svg>";
            // The height 45.7 comes back as 45, so fractional sizes are truncated, not rounded.
            Assert.Equal(new[] { 120, 45 }, Jobs.GetSVGSize(false, svg));

            using (var dir = new TempDir())
            {
                // Only the width contains "120", so the file version differs from the text version
                // in width alone.
                File.WriteAllText(dir.File("a.svg"), svg.Replace("120", "300"));
                Assert.Equal(300, Jobs.GetSVGSize(true, dir.File("a.svg"))[0]);
            }
        }

        [Fact]
        public void WordDoc_ReplacesMarkersAlsoAcrossRuns()
        {
            using (var dir = new TempDir())
            {
                string file = dir.File("doc.docx");
                using (var doc = WordprocessingDocument.Create(file, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                {
                    var main = doc.AddMainDocumentPart();
                    // "{NA" and "ME}" lie in separate runs, so the marker is found only if runs
                    // are joined; the second paragraph checks that every occurrence is replaced,
                    // not just the first.
                    main.Document = new W.Document(new W.Body(
                        new W.Paragraph(new W.Run(new W.Text("Dear {NA")), new W.Run(new W.Text("ME}, ")), new W.Run(new W.Text("pay {SUM}."))),
                        new W.Paragraph(new W.Run(new W.Text("{NAME} again")))));
                }

                Jobs.ChangeWordDoc(file, "{", "}", "NAME", "Jan", "SUM", "100 Kč");

                using (var doc = WordprocessingDocument.Open(file, false))
                {
                    // InnerText joins the text of all runs in a paragraph, so a replacement split
                    // over several runs still compares as one string.
                    string[] paragraphs = doc.MainDocumentPart.Document.Body.Elements<W.Paragraph>().Select(p => p.InnerText).ToArray();
                    Assert.Equal(new[] { "Dear Jan, pay 100 Kč.", "Jan again" }, paragraphs);
                }
            }
        }

        [Fact]
        public void XmlValidate_ReportsFirstSchemaErrorOnly()
        {
            using (var dir = new TempDir())
            {
                string xsd = dir.File("s.xsd");
                // The schema allows a root r in urn:t with any number of int n elements and an
                // optional int attribute v.
                File.WriteAllText(xsd,
                    "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='urn:t' xmlns='urn:t' elementFormDefault='qualified'>" +
                    "<xs:element name='r'><xs:complexType><xs:sequence>" +
                    "<xs:element name='n' type='xs:int' maxOccurs='unbounded'/>" +
                    "</xs:sequence><xs:attribute name='v' type='xs:int'/></xs:complexType></xs:element></xs:schema>");

                // Two n elements are invalid, "abc" and "x"; the checks look only for "abc", the
                // first one.
                object[] bad = Jobs.XMLValidate(xsd, "urn:t", "<r xmlns='urn:t'>\n<n>1</n>\n<n>abc</n><n>x</n></r>");
                Assert.NotEqual(0, bad[0]);
                Assert.Contains("abc", (string)bad[1]);
                // The fourth value names the offending element together with its content.
                Assert.Equal("<n>abc</n>", bad[3]);

                // A valid document after an invalid one reports nothing of the earlier error.
                object[] ok = Jobs.XMLValidate(xsd, "urn:t", "<r xmlns='urn:t'><n>1</n><n>2</n></r>");
                // All four values return to their empty forms, so nothing is carried over between
                // calls.
                Assert.Equal(new object[] { 0, "", 0, "" }, ok);

                // An attribute error names the attribute.
                Assert.Equal("<v>x</v>", Jobs.XMLValidate(xsd, "urn:t", "<r xmlns='urn:t' v='x'><n>1</n></r>")[3]);

                // The unclosed root makes the XML malformed, and the job throws instead of
                // returning a validation result.
                Assert.ThrowsAny<Exception>(() => Jobs.XMLValidate(xsd, "urn:t", "<r xmlns='urn:t'>"));
            }
        }

        [Fact]
        public void CertValidate_ChecksPeriodChainAndExpectedRoot()
        {
            // The root is put among the intermediate authorities, not the trusted roots: the chain
            // then builds but is trusted only where the caller names the root it expects.
            var root = new X509Certificate2(Encoding.ASCII.GetBytes(TestCerts.Root));
            // The store is the current user's intermediate-authority store, so no machine-wide
            // rights are needed.
            using (var store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(root);
                try
                {
                    // The expected root can be given by its subject name or by its thumbprint.
                    Assert.Equal((byte)CertValidateResult.Valid, Jobs.GetCertValidate(false, TestCerts.Leaf, "Test Root CA"));
                    Assert.Equal((byte)CertValidateResult.Valid, Jobs.GetCertValidate(false, TestCerts.Leaf, root.Thumbprint));
                    Assert.Equal((byte)CertValidateResult.WrongRoot, Jobs.GetCertValidate(false, TestCerts.Leaf, "Other Root CA"));
                    // With no root named, the chain is not trusted, since the root sits only among
                    // the intermediates.
                    Assert.Equal((byte)CertValidateResult.ChainError, Jobs.GetCertValidate(false, TestCerts.Leaf, ""));
                    // Even with the right root named, the expired leaf fails on its validity
                    // period.
                    Assert.Equal((byte)CertValidateResult.NotTimeValid, Jobs.GetCertValidate(false, TestCerts.ExpiredLeaf, "Test Root CA"));
                    // Text that is not a certificate fails at loading, before any chain is built.
                    Assert.Equal((byte)CertValidateResult.LoadError, Jobs.GetCertValidate(false, "not a certificate", "Test Root CA"));

                    using (var dir = new TempDir())
                    {
                        File.WriteAllText(dir.File("leaf.pem"), TestCerts.Leaf);
                        // The same leaf loaded from a PEM file gives the same result as the text.
                        Assert.Equal((byte)CertValidateResult.Valid, Jobs.GetCertValidate(true, dir.File("leaf.pem"), "Test Root CA"));
                    }
                }
                finally
                {
                    // Removed in finally so the user's store is left as it was, even when an
                    // assertion fails.
                    store.Remove(root);
                }
            }
        }
    }
}
