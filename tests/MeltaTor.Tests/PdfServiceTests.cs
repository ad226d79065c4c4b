/*
 * Each test builds its input as a blank one-page PDF with NewPdf, embeds attachments through
 * PdfService with Add, then checks the result either with ReadBack, which goes through the
 * service's own reader, or by opening the raw PDF objects with PdfSharp. xUnit creates a new
 * instance for every test, so each test gets its own temporary directory from the field
 * initializer and constructor, and Dispose deletes that directory with all its contents. The cases
 * cover stored names and bytes, MIME subtypes, overwriting a longer output file, keeping earlier
 * attachments while stamping an ISDOC logo, and file specifications that lack /EF or /UF.
 */
using MeltaTor.Enums;
using MeltaTor.Models;
using MeltaTor.Services;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace MeltaTor.Tests
{
    public class PdfServiceTests : IDisposable
    {
        /// <summary>
        /// The GUID in the folder name keeps test instances that run in parallel from sharing or
        /// deleting each other's files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "meltator-" + Guid.NewGuid().ToString("N"));
        private readonly PdfService _service = new PdfService();

        public PdfServiceTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private string NewPdf()
        {
            var path = Path.Combine(_dir, Guid.NewGuid().ToString("N") + ".pdf");
            using (var document = new PdfDocument())
            {
                document.AddPage();
                document.Save(path);
            }
            return path;
        }

        /// <summary>
        /// Only the input and output data objects are disposed after the call. The third argument
        /// is always null here. The attachments' own Data objects are handed to the service and are
        /// not disposed by this helper.
        /// </summary>
        private void Add(string input, string output, IsDocLogoOptions logo, params Attachment[] attachments)
        {
            var inputData = FilePathData.Create(input);
            var outputData = FilePathData.Create(output);
            _service.AddAttachments(inputData, outputData, null, logo, attachments);
            inputData.Dispose();
            outputData.Dispose();
        }

        private Dictionary<string, byte[]> ReadBack(string pdf)
        {
            var input = FilePathData.Create(pdf);
            // Each returned attachment's Data is cast to FileStreamData and read to the end.
            // ToDictionary would throw if two attachments had the same file name, so every test
            // also implicitly asserts that names are unique.
            var result = _service.GetPdfAttachments(input).ToDictionary(a => a.FileName, a => ((FileStreamData)a.Data).Data.ReadAllBytes());
            input.Dispose();
            return result;
        }

        /// <summary>/Subtype of every embedded file stream: the MIME type PdfService writes.</summary>
        private static List<string> MimeTypes(string pdf)
        {
            // Name values come back from PdfSharp with their leading slash, which is why the
            // expected MIME types look like "/text/xml".
            using (var document = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
            {
                return document.Internals.GetAllObjects().OfType<PdfDictionary>()
                    .Where(d => d.Elements.GetName("/Type") == "/EmbeddedFile")
                    .Select(d => d.Elements.GetName("/Subtype")).ToList();
            }
        }

        [Fact]
        public void AddAttachments_FromPathAndStream_ReadBackWithNamesMimeTypesAndBytes()
        {
            var xmlBytes = Encoding.UTF8.GetBytes("<invoice><total>121.00</total></invoice>");
            var xmlPath = Path.Combine(_dir, "invoice.xml");
            File.WriteAllBytes(xmlPath, xmlBytes);
            var textBytes = new byte[10000];
            new Random(1).NextBytes(textBytes);
            var output = Path.Combine(_dir, "out.pdf");

            // The XML attachment is given its full temp path as FileName, yet it is read back as
            // "invoice.xml". The test therefore expects only the file-name part to be stored.
            Add(NewPdf(), output, null,
                new Attachment { Data = FilePathData.Create(xmlPath), FileName = xmlPath },
                new Attachment { Data = FileStreamData.Create(new MemoryStream(textBytes)), FileName = "note.txt" });

            var attachments = ReadBack(output);
            Assert.Equal(new[] { "invoice.xml", "note.txt" }, attachments.Keys.OrderBy(k => k));
            Assert.Equal(xmlBytes, attachments["invoice.xml"]);
            Assert.Equal(textBytes, attachments["note.txt"]);
            Assert.Equal(new[] { "/text/plain", "/text/xml" }, MimeTypes(output).OrderBy(m => m));

            // The two-parameter form writes every attachment back to back into one output.
            var all = new MemoryStream();
            _service.GetPdfAttachments(FilePathData.Create(output), FileStreamData.Create(all));
            // The combined stream holds both payloads with nothing between them: the length of the
            // XML bytes plus 10000.
            Assert.Equal(xmlBytes.Length + textBytes.Length, all.Length);
        }

        [Fact]
        public void AddAttachments_OverALongerExistingFile_LeavesNoOldBytes()
        {
            var output = Path.Combine(_dir, "old.pdf");
            // The first write leaves a 100000-byte attachment in old.pdf. The second write to the
            // same path carries only 2 bytes, so any leftover tail from the longer file would show
            // up when the PDF is read back.
            Add(NewPdf(), output, null, new Attachment { Data = FileStreamData.Create(new MemoryStream(new byte[100000])), FileName = "a.bin" });
            Add(NewPdf(), output, null, new Attachment { Data = FileStreamData.Create(new MemoryStream(new byte[] { 4, 5 })), FileName = "b.bin" });
            Assert.Equal(new[] { "b.bin" }, ReadBack(output).Keys);
        }

        [Fact]
        public void AddAttachments_ToPdfThatHasAttachments_KeepsThemAndStampsIsdocLogo()
        {
            var first = Path.Combine(_dir, "first.pdf");
            var second = Path.Combine(_dir, "second.pdf");
            Add(NewPdf(), first, null,
                new Attachment { Data = FileStreamData.Create(new MemoryStream(new byte[] { 1, 2, 3 })), FileName = "a.bin" });
            var isdoc = Encoding.UTF8.GetBytes("<Invoice xmlns=\"http://isdoc.cz/namespace/2013\"/>");

            // The second call takes first.pdf, which already holds a.bin, as its input and asks
            // for the ISDOC logo at the right and top.
            Add(first, second, new IsDocLogoOptions { HorizontalPosition = HorizontalPosition.Right, VerticalPosition = VerticalPosition.Top },
                new Attachment { Data = FileStreamData.Create(new MemoryStream(isdoc)), FileName = "invoice.isdoc" });

            var attachments = ReadBack(second);
            Assert.Equal(new byte[] { 1, 2, 3 }, attachments["a.bin"]);
            Assert.Equal(isdoc, attachments["invoice.isdoc"]);
            using (var document = PdfReader.Open(second, PdfDocumentOpenMode.Import))
            {
                // The catalog's /AF array must hold two entries: the kept a.bin and the new
                // invoice.isdoc.
                Assert.Equal(2, document.Internals.Catalog.Elements.GetArray("/AF").Elements.Count);
                var page = document.Pages[0];
                // Assert.Single fails if the logo was stamped twice or if any other annotation was
                // added to the page.
                var logo = Assert.Single(page.Annotations.Cast<PdfSharp.Pdf.Annotations.PdfAnnotation>());
                Assert.Equal("ISDOC", logo.Title);
                // Right/Top: the 52 x 15 pt logo sits in the page's upper right corner.
                var rect = logo.Rectangle;
                // The rectangle's upper-right corner equals the page's width and height, compared
                // to 3 decimal places.
                Assert.Equal(page.Width.Point, rect.X2, 3);
                Assert.Equal(page.Height.Point, rect.Y2, 3);
                Assert.Equal(52, rect.Width, 3);
            }
        }

        [Fact]
        public void GetPdfAttachments_NextToAReferenceToAnOutsideFile_ReturnsTheEmbeddedOnes()
        {
            var first = Path.Combine(_dir, "first.pdf");
            var second = Path.Combine(_dir, "second.pdf");
            Add(NewPdf(), first, null, new Attachment { Data = FileStreamData.Create(new MemoryStream(new byte[] { 7 })), FileName = "a.bin" });
            using (var document = PdfReader.Open(first, PdfDocumentOpenMode.Modify))
            {
                // A file specification that names a file outside the PDF has no /EF.
                var outside = new PdfDictionary(document);
                outside.Elements.SetName("/Type", "/Filespec");
                outside.Elements.SetString("/F", "outside.txt");
                document.Internals.AddObject(outside);
                // Listing the new file specification in /AF makes the reader meet an entry without
                // an embedded stream alongside the real a.bin.
                document.Internals.Catalog.Elements.GetArray("/AF").Elements.Add(outside.Reference);
                document.Save(second);
            }

            Assert.Equal(new[] { "a.bin" }, ReadBack(second).Keys);
        }

        [Fact]
        public void GetPdfAttachments_FileSpecificationWithoutUF_TakesTheNameFromF()
        {
            var first = Path.Combine(_dir, "first.pdf");
            var second = Path.Combine(_dir, "second.pdf");
            Add(NewPdf(), first, null, new Attachment { Data = FileStreamData.Create(new MemoryStream(new byte[] { 7 })), FileName = "a.bin" });
            using (var document = PdfReader.Open(first, PdfDocumentOpenMode.Modify))
            {
                // Before PDF 1.7 a file specification names its file by /F alone.
                document.Internals.GetAllObjects().OfType<PdfDictionary>().Single(d => d.Elements.GetName("/Type") == "/Filespec").Elements.Remove("/UF");
                document.Save(second);
            }

            Assert.Equal(new byte[] { 7 }, ReadBack(second)["a.bin"]);
        }
    }

    internal static class StreamTestExtensions
    {
        /// <summary>
        /// Copies from the stream's current position to its end; a stream that has already been
        /// read to the end gives an empty array.
        /// </summary>
        internal static byte[] ReadAllBytes(this Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }
    }
}
