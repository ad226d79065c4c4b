namespace MonS3DLL;

using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

internal class ZIPClass
{
    /// <summary>
    /// Writes one file into a new password-protected archive, replacing any existing ZIPFileName.
    /// </summary>
    public static void ZIPFileWithPass(string PackFileName, string ZIPFileName, string Pass)
    {
        using (FileStream fsOut = File.Create(ZIPFileName))
        {
            using (ZipOutputStream zipStream = new ZipOutputStream(fsOut))
            {
                // 0 - store only to 9 - means best compression
                zipStream.SetLevel(9);
                zipStream.Password = Pass;
                // Zip64 is off, so entries past the classic 4 GB limit cannot be written and will
                // fail.
                zipStream.UseZip64 = UseZip64.Off;
                // Only the file name is stored, so the archive holds no folder path.
                ZipEntry newEntry = new ZipEntry(Path.GetFileName(PackFileName));
                zipStream.PutNextEntry(newEntry);

                byte[] buffer = new byte[4096];
                using (FileStream fs = File.OpenRead(PackFileName))
                {
                    // Using a fixed size buffer here makes no noticeable difference for output
                    // but keeps a lid on memory usage.
                    StreamUtils.Copy(fs, zipStream, buffer);
                }

                // The entry must be closed before the stream is disposed so its sizes and CRC are
                // written.
                zipStream.CloseEntry();
            }
        }
    }
}
