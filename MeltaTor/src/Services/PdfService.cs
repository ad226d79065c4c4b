/*
 * Reads and writes files embedded in a PDF through PdfSharp's low-level object model. Extraction
 * scans every object for /Filespec dictionaries and turns each embedded stream into an in-memory
 * Attachment, inflating it when it is Flate-compressed. Embedding opens the input and can set an
 * ICC profile. It creates the /Names, /EmbeddedFiles and /Names array path and the catalog /AF
 * array where they are missing, then appends one compressed embedded-file stream for each
 * attachment. If any attachment is an .isdoc or .isdocx file, a logo annotation goes on the first
 * page before the document is saved to the output.
 */
using MimeTypes;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.Filters;
using PdfSharp.Pdf.IO;
using MeltaTor.Extensions;
using MeltaTor.Interfaces;
using MeltaTor.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace MeltaTor.Services
{
    public class PdfService : IPdfService
    {
        #region Public Methods

        public PdfService()
        {
        }


        /// <inheritdoc />
        public IEnumerable<Attachment> GetPdfAttachments(IDataParameter input)
        {
            // Opened in Modify mode; the attachments are all read into a list while the document
            // is still open.
            using (var pdfDocument = PdfReader.Open(input.GetInputStream(), PdfDocumentOpenMode.Modify))
            {
                // ToList runs the yield-based enumerator here: returned as it is, it would run only
                // when iterated, after this using block has disposed the document.
                return GetPdfAttachment(pdfDocument).ToList();
            }
        }


        /// <inheritdoc />
        public void GetPdfAttachments(IDataParameter input, IDataParameter output)
        {
            // Each attachment's bytes are written one after another with no separator or name,
            // e.g. attachments of 10 and 20 bytes give 30 bytes of output. The cached output
            // stream is reused on each pass, so a FilePathData target is not truncated again.
            foreach (var attachment in GetPdfAttachments(input))
            {
                // The data is a MemoryStream built by GetPdfAttachment; ReadToEnd reads it from 0.
                var data = attachment.Data.GetInputStream().ReadToEnd();
                output.GetOutputStream().Write(data, 0, data.Length);
            }
        }


        /// <inheritdoc />
        public void AddAttachments(IDataParameter input, IDataParameter output, IDataParameter iccStream = null, IsDocLogoOptions isDocLogoOptions = null, params Attachment[] attachments)
        {
            // The document stays open until after Save, because the private AddAttachments and
            // AddNote change it in memory.
            using (var pdfDocument = PdfReader.Open(input.GetInputStream()))
            {
                // Add icc profile
                if (iccStream != null)
                {
                    // The whole ICC stream is read into memory and handed to SetIccProfile;
                    // iccStream itself is not disposed here.
                    pdfDocument.Internals.Catalog.SetIccProfile(iccStream.GetInputStream().ReadToEnd());
                }

                // Add attachments
                AddAttachments(pdfDocument, isDocLogoOptions, attachments);

                // Save the document to stream
                if (input.Equals(output))
                {
                    // When both sides name the same file, the read handle must be closed first, or
                    // the output FileStream opened by GetOutputStream cannot get the file.
                    input.Dispose();
                }

                // The output is neither flushed nor disposed here, so a cached FilePathData stream
                // stays open until the caller disposes the output.
                pdfDocument.Save(output.GetOutputStream());
            }
        }


        #endregion Public Methods

        #region Private Methods


        /// <summary>
        /// Add given attachments to the PDF document
        /// </summary>
        private void AddAttachments(PdfDocument pdfDocument, IsDocLogoOptions isDocLogoOptions, params Attachment[] attachments)
        {
            // Create the EmbeddedFiles if it doesn't exist
            var names = pdfDocument.Internals.Catalog.Elements.GetDictionary("/Names");
            // The /Names dictionary is registered as an indirect object so the catalog can point
            // to it by reference.
            if (names == null)
            {
                names = new PdfDictionary();
                pdfDocument.Internals.AddObject(names);
                pdfDocument.Internals.Catalog.Elements.Add("/Names", names.Reference);
            }

            var embeddedFiles = names.Elements?.GetDictionary("/EmbeddedFiles");
            if (embeddedFiles == null)
            {
                embeddedFiles = new PdfDictionary();
                pdfDocument.Internals.AddObject(embeddedFiles);
                names.Elements.Add("/EmbeddedFiles", embeddedFiles.Reference);
            }

            // This array holds pairs: a file name followed by a reference to its file
            // specification. Each attachment in the loop below appends one pair.
            var files = embeddedFiles.Elements.GetArray("/Names");
            if (files == null)
            {
                files = new PdfArray();
                pdfDocument.Internals.AddObject(files);
                embeddedFiles.Elements.Add("/Names", files.Reference);
            }

            // Create AF in catalog if it doesn't exist
            var afArray = pdfDocument.Internals.Catalog.Elements.GetArray("/AF");
            // Unlike the dictionaries above, /AF is stored directly in the catalog, not as an
            // indirect object.
            if (afArray == null)
            {
                afArray = new PdfArray();
                pdfDocument.Internals.Catalog.Elements.Add("/AF", afArray);
            }

            // Add attachments to PDF
            foreach (var attachment in attachments)
            {
                // Add the file
                files.Elements.Add(new PdfString(Path.GetFileName(attachment.FileName)));

                // Create the file specification for the attached file (as PdfDictionary)
                PdfDictionary fileSpecification = new PdfDictionary();
                // The dictionary is registered before its Reference is used by the next two lines;
                // until then it has no reference to add.
                pdfDocument.Internals.AddObject(fileSpecification);
                afArray.Elements.Add(fileSpecification.Reference); // add to AF
                // Together with the name added just above, this completes one pair, e.g.
                // "inv.isdoc" followed by this reference.
                files.Elements.Add(fileSpecification.Reference); // add to embedded files

                // Set the properties
                fileSpecification.Elements.Add("/AFRelationship", new PdfName("/Source"));
                fileSpecification.Elements.Add("/Type", new PdfName("/Filespec"));
                // For "C:\data\invoice.isdoc", /Desc becomes "invoice" and both /UF and /F become
                // "invoice.isdoc".
                fileSpecification.Elements.Add("/Desc", new PdfString(Path.GetFileNameWithoutExtension(attachment.FileName)));
                fileSpecification.Elements.Add("/UF", new PdfString(Path.GetFileName(attachment.FileName)));
                fileSpecification.Elements.Add("/F", new PdfString(Path.GetFileName(attachment.FileName)));

                // Create the object that contains the referenced PDF file itself
                PdfDictionary refFile = new PdfDictionary();
                // /EF stays empty until the end of this pass, when the finished stream object can
                // be referenced.
                fileSpecification.Elements.Add("/EF", refFile);

                // Do the compression manually
                var fileStream = new PdfDictionary
                {
                    Elements =
                    {
                        { "/Type", new PdfName("/EmbeddedFile") },
                        { "/Filter", new PdfName("/FlateDecode") },
                        { "/Subtype", new PdfName($"/{MimeTypeMap.GetMimeType(Path.GetExtension(attachment.FileName))}") }
                    }
                };
                // The whole file is read into memory because it must be compressed and measured
                // before the stream object is built.
                byte[] file = attachment.Data.GetInputStream().ReadToEnd();
                // This closes a FilePathData file right away, but does nothing for a
                // FileStreamData, whose stream stays with the caller.
                attachment.Data.Dispose();

                // Features HAVE TO BE SET
                var parameters = new PdfDictionary
                {
                    Elements =
                    {
                        { "/ModDate", new PdfString(DateTime.Now.ToString("\\D:yyyyMMddHHmmsszz\\'00\\'")) },
                        { "/Size", new PdfInteger(file.Length) }
                    }
                };
                // /Size records the uncompressed length, while /Length below records the
                // compressed one, e.g. a 10000-byte file that deflates to 2000 bytes gets /Size
                // 10000 and /Length 2000. /ModDate is local time as "D:" plus digits, the hour
                // offset from zz, and a literal '00' for the minutes.
                fileStream.Elements.Add("/Params", parameters);

                // Default filter in PDFSharp new documents
                FlateDecode filter = new FlateDecode();
                // The bytes are compressed here to match the /FlateDecode filter declared above;
                // GetPdfAttachment reverses this step.
                byte[] documentStream = filter.Encode(file);
                fileStream.Elements.Add("/Length", new PdfInteger(documentStream.Length)); //file size has to be set
                fileStream.CreateStream(documentStream);
                // The stream must be an indirect object before GetReference is called on the next
                // lines.
                pdfDocument.Internals.AddObject(fileStream);

                // Add the contents to the dictionary in the PDF
                refFile.Elements.Add("/UF", PdfInternals.GetReference(fileStream));
                // /UF and /F point to the same stream, so readers that look up either key find the
                // data.
                refFile.Elements.Add("/F", PdfInternals.GetReference(fileStream));
            }

            // ====================
            // Add note
            // ====================
            if (attachments.Any(p => Path.GetExtension(p.FileName).ToLower() == ".isdoc" || Path.GetExtension(p.FileName).ToLower() == ".isdocx"))
            {
                // The logo is added when no options were given, or when AddLogo is true. With null
                // options AddNote gets no rectangle to place.
                if (isDocLogoOptions == null || isDocLogoOptions.AddLogo)    
                {
                    AddNote(pdfDocument, isDocLogoOptions);
                }
            }
        }


        /// <summary>
        /// Try add logo icon with information about having a ISDOC file in the PDF.
        /// </summary>
        /// <param name="pdfDocument"></param>
        /// <param name="isDocLogoOptions">Based on this parameter the logo position will be set</param>
        private void AddNote(PdfDocument pdfDocument, IsDocLogoOptions isDocLogoOptions = null)
        {
            // A document without pages gets no annotation and raises no error.
            if (pdfDocument.PageCount > 0)
            {
                var page = pdfDocument.Pages[0];

                // The logo image comes from a resource embedded in this assembly under that exact
                // name.
                var stream = GetType().Assembly.GetManifestResourceStream("MeltaTor.IsDocLogo.png");
                var img = XImage.FromStream(stream);

                // The graphics object is used only for its Transformer, which converts the
                // rectangle into page coordinates below.
                var dc = XGraphics.FromPdfPage(page);

                // With null options the rectangle stays null and is passed to the annotation as it
                // is.
                XRect? xRect = default;
                if (isDocLogoOptions != null)
                {
                    if (isDocLogoOptions.CustomPosition != null)
                    {
                        // The logo is 52 by 15 points. The callback gets the page width, the page
                        // height, then those two sizes, and its result is used without applying
                        // Offset.
                        var customXRect = isDocLogoOptions.CustomPosition(page.Width, page.Height, 52, 15);
                        xRect = new XRect(customXRect.X, customXRect.Y, customXRect.Width, customXRect.Height);
                    }
                    else
                    {
                        // Both start at 0, so an enum value outside the listed cases leaves that
                        // coordinate at the top or left edge.
                        XUnit x = 0;
                        XUnit y = 0;

                        switch (isDocLogoOptions.HorizontalPosition)
                        {
                            case Enums.HorizontalPosition.Left:
                                x = 0;
                                break;
                            case Enums.HorizontalPosition.Center:
                                // Centres the 52-point-wide logo, e.g. on a 595-point-wide page x
                                // = 297.5 - 26 = 271.5.
                                x = page.Width / 2 - 26;
                                break;
                            case Enums.HorizontalPosition.Right:
                                // Puts the logo's right edge on the page edge, e.g. 595 - 52 =
                                // 543.
                                x = page.Width - 52;
                                break;
                        }
                        switch (isDocLogoOptions.VerticalPosition)
                        {
                            case Enums.VerticalPosition.Top:
                                y = 0;
                                break;
                            case Enums.VerticalPosition.Center:
                                // Half the 15-point logo height is subtracted, e.g. on an
                                // 842-point-high page y = 421 - 7.5 = 413.5.
                                y = page.Height / 2 - 7.5;
                                break;
                            case Enums.VerticalPosition.Bottom:
                                // Puts the logo's bottom edge on the page edge, e.g. 842 - 15 =
                                // 827.
                                y = page.Height - 15;
                                break;
                        }

                        if (isDocLogoOptions.Offset != null)
                        {
                            // The offset is added after alignment, in points, e.g. Right with
                            // Offset(-10, 5) on a 595-point page gives x = 533; at Top, y = 5.
                            x += isDocLogoOptions.Offset.X;
                            y += isDocLogoOptions.Offset.Y;
                        }

                        xRect = new XRect(x, y, 52, 15);
                    }
                }

                if (xRect.HasValue)
                {
                    // Positions above are measured from the top-left corner; the transformer turns
                    // them into the page's default coordinate space.
                    xRect = dc.Transformer.WorldToDefaultPage(xRect.Value);
                }

                // Title and Contents carry a short user-facing note telling the reader that ISDOC
                // files are attached.
                var memo = new PdfSharp.Pdf.Annotations.PdfImageAnnotation(img, xRect)
                {
                    Title = "ISDOC",
                    Contents = "V příloze tohoto dokumentu naleznete soubory ve formátu ISDOC, které můžete jednoduše naimportovat do svého ekonomického systému v případě, že je tento formát podporován.",
                };

                // Only the first page gets the annotation.
                page.Annotations.Add(memo);
            }
        }


        /// <summary>
        /// Returns PDF attachments.
        /// </summary>
        /// <param name="pdfDocument">PDF document</param>
        /// <returns></returns>
        private IEnumerable<Attachment> GetPdfAttachment(PdfDocument pdfDocument)
        {
            // Iterates all and search file specifications
            // /EF - An embedded file stream
            // /UF - An alternative file name
            foreach (var element in pdfDocument.Internals.GetAllObjects())
            {
                // Every object in the document is scanned, not only the /EmbeddedFiles name tree.
                // A specification referenced from both /AF and the name tree is still one object,
                // so it yields one attachment.
                var pdfDic = element as PdfDictionary;
                if (pdfDic != null && pdfDic.Elements.GetString("/Type") == "/Filespec")
                {
                    var ef = pdfDic.Elements.GetDictionary("/EF");
                    // fileName stays null or empty when the specification has neither /UF nor /F.
                    string fileName = pdfDic.Elements.GetString("/UF");
                    if (string.IsNullOrEmpty(fileName))
                    {
                        // Before PDF 1.7 a file specification names its file by /F alone.
                        fileName = pdfDic.Elements.GetString("/F");
                    }

                    // /UF is preferred and /F is the fallback, matching how AddAttachments writes
                    // both. A file specification without /EF (a file outside the PDF) is skipped.
                    PdfReference fileReference = ef?.Elements.GetReference("/UF");
                    if (fileReference == null)
                    {
                        fileReference = ef?.Elements.GetReference("/F");
                    }

                    if (fileReference != null)
                    {
                        PdfDictionary refPDF = fileReference.Value as PdfDictionary;
                        string filter = refPDF.Elements.GetString("/Filter");

                        byte[] data;
                        // Only a /Filter that is exactly /FlateDecode is inflated; any other
                        // value, or none, leaves the bytes as stored.
                        if (filter == "/FlateDecode")
                        {
                            FlateDecode filterDecode = new FlateDecode();
                            data = filterDecode.Decode(refPDF.Stream.Value);
                        }
                        else
                        {
                            data = refPDF.Stream.Value;
                        }

                        // Each attachment wraps a new MemoryStream in FileStreamData, so disposing
                        // it does nothing and its data can be read from position 0 at any time.
                        yield return new Attachment
                        {
                            Data = FileStreamData.Create(new MemoryStream(data)),
                            FileName = fileName
                        };
                    }
                }
            }
        }


        #endregion Private Methods
    }
}
