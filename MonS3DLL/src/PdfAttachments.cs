/*
 * Embeds files into a PDF as attachments and extracts attachments back out to a folder, using
 * PdfService. Add writes either into the same file or into a separate output. Get writes each
 * attachment into the target folder, skipping names that would resolve outside it, and returns the
 * paths it wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using MeltaTor.Services;
using MeltaTor.Models;
using MeltaTor.Interfaces;
using MeltaTor.Enums;


namespace MonS3DLL
{
    class PdfAttachments
    {

        // pridani souboru do pdf, kam se dosadi soubory z listFiles
        // ciloveho pdf je v srcpath a po dosazeni prepsano do dstpath
        // kdyz nejsou souboru, nedela se nic
        public static void Add (string srcPath, string dstPath, List<string> listFiles)
        {

            List<Attachment> listAttachment = new List<Attachment>();

            foreach (string fileName in listFiles)
            {
                // Paths that do not exist are dropped silently; if none remain, the method returns
                // before any output is opened, so dstPath is not created.
                if (File.Exists(fileName))
                {
                    Attachment attachment = new Attachment();
                    attachment.FileName = fileName;
                    FilePathData Data = FilePathData.Create(fileName);
                    attachment.Data = Data;
                    listAttachment.Add(attachment);
                }
            }

            if (listAttachment.Count == 0)
                return;

            PdfService pdfService = new PdfService();

            IsDocLogoOptions isDocLogoOptions = new IsDocLogoOptions
            {
                HorizontalPosition = HorizontalPosition.Right, // pevna pozice vpravo
                VerticalPosition = VerticalPosition.Top
            };

            // Equal paths are compared as exact strings, so two different spellings of the same
            // file take the separate-output branch. In the equal case the same read-write stream
            // is passed as both input and output.
            if (srcPath == dstPath)
            {
                using (var inputStream = new FileStream(srcPath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {

                    pdfService.AddAttachments(FileStreamData.Create(inputStream), FileStreamData.Create(inputStream), null, isDocLogoOptions, listAttachment.ToArray());
                }
            } else
            {
                // Create overwrites dstPath if it already exists.
                using (var outputStream = new FileStream(dstPath, FileMode.Create, FileAccess.Write))
                {
                    pdfService.AddAttachments(FilePathData.Create(srcPath), FileStreamData.Create(outputStream), null, isDocLogoOptions, listAttachment.ToArray());
                }
            }
        }


        // stahne vsechny existujici prilohy do dst adresare
        // vraci cesty stazenych souboru v outListFiles
        public static void Get(string srcPath, string dstFolder, List<string> outListFiles)
        {
            // The list is cleared first so that afterwards it holds only the files written by this
            // call.
            outListFiles.Clear();
            PdfService pdfService = new PdfService();
            var attachments = pdfService.GetPdfAttachments(FilePathData.Create(srcPath));

            foreach (var attachment in attachments)
            {
                // Path.Combine returns the attachment name unchanged when that name is rooted, so
                // a rooted name or one containing ".." can point outside dstFolder; the next check
                // catches both.
                string outFilePath = Path.Combine(dstFolder, attachment.FileName);

                // prilohy, jejichz jmeno vede mimo dst adresar, se preskoci
                if (!IsInsideFolder(dstFolder, outFilePath))
                    continue;

                Stream stream = attachment.Data.GetOutputStream();

                // zapis stream do souboru
                using (FileStream fileStream = File.Create(outFilePath))
                {
                    // The stream is rewound before copying because its position after
                    // GetOutputStream is not relied upon.
                    stream.Seek(0, SeekOrigin.Begin);
                    stream.CopyTo(fileStream);
                }

                outListFiles.Add(outFilePath);
            }
        }

        private static bool IsInsideFolder(string folder, string filePath)
        {
            // An empty folder means the current directory. The trailing separator keeps "C:\out"
            // from accepting "C:\output\x", and the comparison ignores case. For example,
            // attachment "..\x.txt" in "C:\out" resolves to "C:\x.txt", which does not start with
            // "C:\out\", so it is skipped.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(filePath);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
