// Stand-in for the Xceed DocX library (not served here): loads a .docx with DocumentFormat.OpenXml, replaces text, saves it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Xceed.Document.NET;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Xceed.Words.NET
{
    public class DocX : IDisposable
    {
        private readonly MemoryStream stream;
        private WordprocessingDocument document;

        private DocX(MemoryStream stream)
        {
            this.stream = stream;
            document = WordprocessingDocument.Open(stream, true);
        }

        /// <summary>
        /// Reads the whole file into memory, so the file itself stays free and may be the target of SaveAs.
        /// </summary>
        public static DocX Load(string filename)
        {
            MemoryStream ms = new MemoryStream();
            byte[] data = File.ReadAllBytes(filename);
            ms.Write(data, 0, data.Length);
            ms.Position = 0;
            return new DocX(ms);
        }

        private IEnumerable<OpenXmlPartRootElement> Roots()
        {
            MainDocumentPart main = document.MainDocumentPart;
            yield return main.Document;
            foreach (HeaderPart part in main.HeaderParts) yield return part.Header;
            foreach (FooterPart part in main.FooterParts) yield return part.Footer;
            if (main.FootnotesPart != null) yield return main.FootnotesPart.Footnotes;
            if (main.EndnotesPart != null) yield return main.EndnotesPart.Endnotes;
        }

        /// <summary>
        /// Replaces every occurrence of SearchValue in each paragraph, also where Word split the text
        /// over several runs: the new text goes into the run where the match starts.
        /// </summary>
        public void ReplaceText(StringReplaceTextOptions options)
        {
            if (String.IsNullOrEmpty(options.SearchValue)) return;
            foreach (OpenXmlPartRootElement root in Roots())
                foreach (W.Paragraph paragraph in root.Descendants<W.Paragraph>().ToList())
                    ReplaceInParagraph(paragraph, options.SearchValue, options.NewValue ?? "");
        }

        private static void ReplaceInParagraph(W.Paragraph paragraph, string search, string newValue)
        {
            List<W.Text> texts = paragraph.Descendants<W.Text>().ToList();
            StringBuilder all = new StringBuilder();
            foreach (W.Text t in texts) all.Append(t.Text);
            int from = 0;
            int index;
            while ((index = all.ToString().IndexOf(search, from, StringComparison.Ordinal)) >= 0)
            {
                int end = index + search.Length;
                int pos = 0;
                bool first = true;
                foreach (W.Text t in texts)
                {
                    string s = t.Text;
                    int start = pos;
                    pos += s.Length;
                    if (pos <= index || start >= end) continue;
                    int cutFrom = Math.Max(index, start) - start;
                    int cutTo = Math.Min(end, pos) - start;
                    string rest = s.Substring(0, cutFrom) + (first ? newValue : "") + s.Substring(cutTo);
                    first = false;
                    t.Text = rest;
                    t.Space = SpaceProcessingModeValues.Preserve;
                }
                all.Remove(index, search.Length).Insert(index, newValue);
                from = index + newValue.Length;
            }
        }

        public void SaveAs(string filename)
        {
            foreach (OpenXmlPartRootElement root in Roots()) root.Save();
            document.Dispose();
            File.WriteAllBytes(filename, stream.ToArray());
            stream.Position = 0;
            document = WordprocessingDocument.Open(stream, true);
        }

        public void Dispose()
        {
            document.Dispose();
            stream.Dispose();
        }
    }
}
