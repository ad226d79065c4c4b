/*
 * Sends messages through the library's FuncEmailSend over a LibraryHost to a local SMTP server,
 * then checks what the server received; SmtpFixture shares both between the tests of the class.
 * Send writes the request in this order: connection and sign-in settings, sender, four address
 * lists, subject, HTML and plain bodies, one embedded image and zero or one file attachment. One
 * test checks delivery with the certificate check skipped, and the other checks the error codes
 * for a checked certificate and for a sign-in the server does not offer.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;
using MonS3DLLHost;
using Xunit;

namespace MonS3DLL.Outside.Tests
{
    public sealed class SmtpFixture : IDisposable
    {
        public readonly SmtpServer Server = new SmtpServer();
        public readonly LibraryHost Host = new LibraryHost();
        /// <summary>
        /// The library host is disposed before the SMTP server.
        /// </summary>
        public void Dispose() { Host.Dispose(); Server.Dispose(); }
    }

    /// <summary>FuncEmailSend (MailKit) against Debian's aiosmtpd SMTP server on a loopback port.</summary>
    public class EmailSendTests : IClassFixture<SmtpFixture>
    {
        private const int None = 0, Tls = 2;
        private readonly SmtpFixture smtp;

        public EmailSendTests(SmtpFixture smtp) => this.smtp = smtp;

        /// <summary>
        /// Writes the number of name and address pairs, then each string; four strings give a count
        /// of 2.
        /// </summary>
        private static HostRequest Addresses(HostRequest r, params string[] nameAddress)
        {
            r.Array((uint)(nameAddress.Length / 2));
            foreach (string s in nameAddress) r.Str(s);
            return r;
        }

        private ReplyReader Send(int security, bool skipCertCheck, bool signIn, string subject, string attachment = null)
        {
            byte[] logo = Encoding.ASCII.GetBytes("GIF89a-logo");
            return smtp.Host.CallOk("FuncEmailSend", r =>
            {
                r.Str("S3").Str("127.0.0.1").Int(smtp.Server.Port).Bool(signIn).Str("ucetni").Str("Heslo.1")
                    .Int(security).Bool(skipCertCheck).Bool(false).Int(0).Str("")
                    .Str("Účtárna Novák").Str("uctarna@novak.example");
                // Going by what the tests read back, the four lists are reply-to, to (two pairs,
                // one with an empty name), copy and blind copy.
                Addresses(r, "Sekretariát", "sekretariat@novak.example");
                Addresses(r, "Jana Malá", "jana@odberatel.example", "", "faktury@odberatel.example");
                Addresses(r, "Petr Veliký", "petr@odberatel.example");
                Addresses(r, "", "archiv@novak.example");
                r.Str(subject).Bool(true).Str("utf-8").Str("<html><body><p>Dobrý den, posíláme fakturu.</p><img src=\"cid:logo.gif\"></body></html>")
                    .Str("utf-8").Str("Dobrý den, posíláme fakturu.");
                // One embedded item: its bytes as an array, then MIME type and name; the HTML body
                // points at it as cid:logo.gif.
                r.Array(1).Array((uint)logo.Length);
                foreach (byte b in logo) r.Byte(b);
                r.Str("image/gif").Str("logo.gif");
                // File attachments: an empty array, or an array with one path.
                if (attachment == null) r.Array(0);
                else r.Array(1).Str(attachment);
            });
        }

        [Fact]
        public void HtmlMessageWithAttachmentsArrivesOverStartTls()
        {
            string invoice = Path.Combine(smtp.Host.WorkDir, "Faktura 2024001.pdf");
            File.WriteAllBytes(invoice, Encoding.ASCII.GetBytes("%PDF-1.4 faktura"));

            ReplyReader reply = Send(Tls, true, false, "Faktura 2024001", invoice);
            // The reply starts with an error code and text, and 0 with empty text means the
            // message was sent.
            Assert.Equal(0, reply.Next<int>());
            Assert.Equal("", reply.Next<string>());

            // Received can hold the messages of other tests of the class, so the subject picks
            // this one.
            MimeMessage message = Assert.Single(smtp.Server.Received(), m => m.Subject == "Faktura 2024001");
            Assert.Equal("\"Účtárna Novák\" <uctarna@novak.example>", message.From.ToString());
            Assert.Equal("sekretariat@novak.example", message.ReplyTo.Mailboxes.Single().Address);
            Assert.Equal(new[] { "jana@odberatel.example", "faktury@odberatel.example" }, message.To.Mailboxes.Select(m => m.Address));
            Assert.Equal("petr@odberatel.example", message.Cc.Mailboxes.Single().Address);
            Assert.Empty(message.Bcc);
            // The blind-copy address does not appear as a Bcc header; it is found in the X-RcptTo
            // header of the received message.
            Assert.Contains("archiv@novak.example", message.Headers["X-RcptTo"]);
            Assert.Contains("posíláme fakturu", message.HtmlBody);
            MimePart[] attachments = message.Attachments.OfType<MimePart>().ToArray();
            // The embedded logo comes before the file attachment.
            Assert.Equal(new[] { "logo.gif", "Faktura 2024001.pdf" }, attachments.Select(a => a.FileName));
            Assert.Equal("image/gif", attachments[0].ContentType.MimeType);
            using (MemoryStream data = new MemoryStream())
            {
                attachments[1].Content.DecodeTo(data);
                Assert.Equal("%PDF-1.4 faktura", Encoding.ASCII.GetString(data.ToArray()));
            }
        }

        [Fact]
        public void UntrustedCertificateAndSignInWithoutServerSupportAreReported()
        {
            ReplyReader reply = Send(Tls, false, false, "Nedoručeno 1");
            Assert.Equal(1, reply.Next<int>());                // ErrConnect: the self-signed certificate is refused
            reply = Send(Tls, true, true, "Nedoručeno 2");
            Assert.Equal(2, reply.Next<int>());                // ErrAuthenticate: the server signs no one in
            Assert.Contains("AuthenticationException", reply.Next<string>());
            // Both refused attempts share the subject prefix, so this shows that neither of them
            // reached the server.
            Assert.DoesNotContain(smtp.Server.Received(), m => m.Subject.StartsWith("Nedoručeno"));
        }
    }
}
