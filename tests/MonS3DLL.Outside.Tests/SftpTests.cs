/*
 * Checks FuncCRInfoDownloadLastFile against the SFTP server. The test writes files straight into
 * Root, which the client sees as the server's root folder. It then calls the function for a
 * matching extension, for one with no match, and with a wrong password.
 */
using System;
using System.IO;
using Xunit;

namespace MonS3DLL.Outside.Tests
{
    public sealed class SftpFixture : IDisposable
    {
        public readonly SftpServer Server = new SftpServer();
        public readonly LibraryHost Host = new LibraryHost();
        public void Dispose() { Host.Dispose(); Server.Dispose(); }
    }

    /// <summary>FuncCRInfoDownloadLastFile against Debian's OpenSSH server (SFTP) on a loopback port.</summary>
    public class SftpTests : IClassFixture<SftpFixture>
    {
        private readonly SftpFixture sftp;

        public SftpTests(SftpFixture sftp) => this.sftp = sftp;

        private ReplyReader Download(string password, string mask, string ext, string directory) =>
            sftp.Host.CallOk("FuncCRInfoDownloadLastFile", r => r.Str("127.0.0.1").Int(sftp.Server.Port).Str(SftpServer.User).Str(password)
                .Str(mask).Str(ext).Str(directory));

        [Fact]
        public void NewestMatchingFileIsDownloadedAndAWrongPasswordDoesNotConnect()
        {
            File.WriteAllText(Path.Combine(sftp.Server.Root, "CRInfo_20240105.xml"), "<old/>");
            // Differs from the mask and extension only in letter case, yet it is the file the test
            // expects to be downloaded.
            File.WriteAllText(Path.Combine(sftp.Server.Root, "crinfo_20240312.XML"), "<newest/>");
            File.WriteAllText(Path.Combine(sftp.Server.Root, "CRInfo_20240401.csv"), "other extension");
            File.WriteAllText(Path.Combine(sftp.Server.Root, "XCRInfo_20250101.xml"), "other name");
            // A folder whose name matches the mask and extension and carries the latest stamp is
            // not the entry returned.
            Directory.CreateDirectory(Path.Combine(sftp.Server.Root, "CRInfo_20991231.xml"));
            // Ends with a separator because the test joins it to the file name by plain
            // concatenation.
            string target = Path.Combine(sftp.Host.WorkDir, "in") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(target);

            ReplyReader reply = Download(SftpServer.Password, "CRInfo_*", ".xml", target);
            // The first flag reports the connection and the second a found file: the .pdf call
            // gives true then false, the wrong password false twice.
            Assert.True(reply.Next<bool>());
            Assert.True(reply.Next<bool>());
            Assert.Equal("crinfo_20240312.XML", reply.Next<string>());
            Assert.Equal("<newest/>", File.ReadAllText(target + "crinfo_20240312.XML"));

            reply = Download(SftpServer.Password, "CRInfo_*", ".pdf", target);
            Assert.True(reply.Next<bool>());
            Assert.False(reply.Next<bool>());
            Assert.Equal("", reply.Next<string>());

            reply = Download("spatne", "CRInfo_*", ".xml", target);
            Assert.False(reply.Next<bool>());
            Assert.False(reply.Next<bool>());
        }
    }
}
