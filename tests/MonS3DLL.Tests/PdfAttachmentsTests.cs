/*
 * Builds one-page PDFs with PdfSharp, attaches files to them through Jobs and extracts the
 * attachments again into a folder, checking the names and the bytes. The tests cover paths to
 * files that do not exist, writing back into the input PDF, an add that finds no file to attach,
 * and a repeated add over an earlier output.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Pdf;
using Xunit;

namespace MonS3DLL.Tests
{
    // FuncPDFAddAttachments / FuncPDFGetAttachments (PdfAttachments, through 011 MeltaTor).
    public class PdfAttachmentsTests
    {
        /// <summary>
        /// Saves a document with one blank page under the given name in dir and returns its full
        /// path.
        /// </summary>
        private static string NewPdf(TempDir dir, string name)
        {
            string path = dir.File(name);
            using (var document = new PdfDocument())
            {
                document.AddPage();
                document.Save(path);
            }
            return path;
        }

        [Fact]
        public void AddThenGet_ReturnsTheExistingFiles()
        {
            using (var dir = new TempDir())
            {
                string src = NewPdf(dir, "in.pdf");
                File.WriteAllText(dir.File("a.txt"), "první");
                File.WriteAllBytes(dir.File("b.xml"), new byte[] { 60, 120, 47, 62 });
                // missing.txt is never created, so only a.txt and b.xml are expected to be
                // attached.
                Jobs.PDFAddAttachments(src, dir.File("out.pdf"), dir.File("a.txt"), dir.File("missing.txt"), dir.File("b.xml"));

                string outDir = dir.File("extract");
                Directory.CreateDirectory(outDir);
                List<string> files = Jobs.PDFGetAttachments(dir.File("out.pdf"), outDir);

                // The order of the returned paths is not relied on; the file names are sorted
                // before they are compared.
                Assert.Equal(new[] { "a.txt", "b.xml" }, files.Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal("první", File.ReadAllText(Path.Combine(outDir, "a.txt")));
                Assert.Equal(new byte[] { 60, 120, 47, 62 }, File.ReadAllBytes(Path.Combine(outDir, "b.xml")));
            }
        }

        [Fact]
        public void Add_IntoTheSameFile_AndNothingToAdd()
        {
            using (var dir = new TempDir())
            {
                string pdf = NewPdf(dir, "one.pdf");
                File.WriteAllText(dir.File("c.txt"), "c");
                Jobs.PDFAddAttachments(pdf, pdf, dir.File("c.txt"));

                // No existing file: nothing is written, not even the output file.
                Jobs.PDFAddAttachments(pdf, dir.File("none.pdf"), dir.File("missing.txt"));
                Assert.False(File.Exists(dir.File("none.pdf")));

                // The extraction goes into dir.Path, where c.txt already lies, so the returned
                // path equals the original; a single entry shows that the in-place add stored one
                // copy and that the empty add left it unchanged.
                Assert.Equal(new[] { dir.File("c.txt") }, Jobs.PDFGetAttachments(pdf, dir.Path));
            }
        }

        [Fact]
        public void Add_AgainOverTheEarlierOutput()
        {
            using (var dir = new TempDir())
            {
                string src = NewPdf(dir, "in.pdf");
                File.WriteAllText(dir.File("d.txt"), "d");
                Jobs.PDFAddAttachments(src, dir.File("out.pdf"), dir.File("d.txt"));
                Jobs.PDFAddAttachments(src, dir.File("out.pdf"), dir.File("d.txt"));
                // The second add starts again from in.pdf and not from out.pdf, so d.txt must
                // appear once, not twice.
                Assert.Equal(new[] { dir.File("d.txt") }, Jobs.PDFGetAttachments(dir.File("out.pdf"), dir.Path));
            }
        }
    }
}
