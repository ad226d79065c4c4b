/*
 * Downloads one file from an SFTP server: the root directory is listed, files whose names match a
 * wildcard built from a mask and an extension are collected, and the one whose name sorts last is
 * saved to a local folder. Progress is reported through flags on a caller-supplied result object
 * rather than by exceptions. Every failure is swallowed, so the flags are the only sign of how far
 * the download got.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Renci.SshNet;

namespace MonS3DLL
{
    public class CRInfoParamsClass
    {
        public string Host;
        public int Port;
        public string User;
        public string Password;
        public string FileMask;
        public string FileExt;
        public string Directory;
    }

    public class CRInfoReturnClass
    {
        public bool Connected;
        public bool FileCreated;
        public string FileName;
    }

    public class CRInfoSortItem
    {
        public string Name;
        public string FullName;

        public CRInfoSortItem(string name, string FullName)
        {
            Name = name;
            this.FullName = FullName;
        }
    }
    public static class FileMatcher
    {
        /// <summary>
        /// Each '*' becomes any run of characters and each '?' exactly one character; all other
        /// characters are escaped so they match literally, and the anchors force a whole-name
        /// match. For example, "rep*.csv" matches "rep_a.csv" but not "xrep.csv".
        /// </summary>
        public static bool MatchesPattern(string fileName, string pattern)
        {
            // Convert wildcard pattern to a regular expression pattern
            string regexPattern = "^" + Regex.Escape(pattern)
                                    .Replace("\\*", ".*")
                                    .Replace("\\?", ".") + "$";

            return Regex.IsMatch(fileName, regexPattern);
        }
    }

    public static class CRInfoClass
    {
        /// <summary>
        /// All three outputs are reset first so the caller can read them after any early return or
        /// swallowed exception. If Connected is true and FileCreated is false, the connection
        /// worked but no file matched or the download failed.
        /// </summary>
        public static void DownloadFromSFTP(CRInfoParamsClass infoParams, CRInfoReturnClass infoReturn)
        {
            infoReturn.Connected = false;
            infoReturn.FileCreated = false;
            infoReturn.FileName = "";


            using (var sftp = new Renci.SshNet.SftpClient(infoParams.Host, infoParams.Port, infoParams.User, infoParams.Password))
            {
                try
                {
                    sftp.Connect();

                    infoReturn.Connected = true;

                    try
                    {


                        List<CRInfoSortItem> listLast = new List<CRInfoSortItem>();

                        // Only the server root "/" is searched. Both the name and the pattern are
                        // lowercased, so matching ignores case, and the pattern is FileMask and
                        // FileExt joined with nothing inserted between them.
                        foreach (var file in sftp.ListDirectory("/").Where(f =>  !f.IsDirectory &&
                                               FileMatcher.MatchesPattern(f.Name.ToLower(), infoParams.FileMask.ToLower() + infoParams.FileExt.ToLower())))
                            listLast.Add(new CRInfoSortItem(file.Name, file.FullName));

                        if (listLast.Count == 0)
                            return;


                        // Sorting by name and taking the last entry picks the greatest name, so
                        // from "a1.txt" and "a2.txt" it is "a2.txt" that is downloaded; CompareTo
                        // here uses culture-sensitive ordering.
                        listLast.Sort((x, y) => x.Name.CompareTo(y.Name));

                        CRInfoSortItem sortLast = listLast[listLast.Count - 1];
                        infoReturn.FileName = sortLast.Name;

                        // Directory is joined by plain concatenation, so it needs its own trailing
                        // separator; File.Create overwrites an existing file of the same name.
                        using (Stream file1 = File.Create(infoParams.Directory + infoReturn.FileName))
                        {
                            sftp.DownloadFile(sortLast.FullName, file1);
                            infoReturn.FileCreated = true;
                        }

                    }
                    finally
                    {
                        // The finally block disconnects even when the listing or the download
                        // throws, and the outer catch then swallows the exception.
                        sftp.Disconnect();
                    }

                }
                catch
                {
                    return;
                }
            }
        }
    }

}
