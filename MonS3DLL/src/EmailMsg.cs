/*
 * Holds what a host hands over for sending an e-mail, plus the numeric codes for the result and
 * for connection security. SmtpMsgClass carries the sender, the reply-to and three recipient
 * lists, the subject, an HTML and a plain-text body with their character sets, files referenced
 * from the HTML, and the attachment list as strings.
 */
using System.Collections.Generic;

namespace MonS3DLL
{
   // Result of an e-mail call, sent to the host as an int.
   public enum EMailStatus
   {
      /// <summary>
      /// These numbers cross to the host, so existing members must keep their values.
      /// </summary>
      Ok = 0,
      ErrConnect = 1,
      ErrAuthenticate = 2,
      ErrSend = 3,
      Exception = 4,
      NoTokenUserCancel = 5
   }
   // --------------------------------------------------------------------------
   // Connection security as the host numbers it; other values mean none.
   public enum TEnumZabezp
   {
      /// <summary>
      /// Numbered as the host sends them; the values must stay fixed.
      /// </summary>
      ciZabezpNone = 0,
      ciZabezpSSL = 1,
      ciZabezpTLS = 2,
      ciZabezpAuto = 3
   }
   // --------------------------------------------------------------------------
   class EMailAddressItem
   {
      public string Name { get; set; }
      public string Address { get; set; }
   }
   // --------------------------------------------------------------------------
   // A file referenced from the HTML body (e.g. an image), sent as an attachment of the message.
   class EmailHtmlFileItem
   {
      public string FileName { get; set; }
      public string ContentType { get; set; }
      /// <summary>
      /// The file's content in memory, not a path.
      /// </summary>
      public byte[] Data { get; set; }
   }
   // --------------------------------------------------------------------------
   class SmtpMsgClass
   {
      public string FromName { get; set; }
      public string FromAddress { get; set; }
      public List<EMailAddressItem> listReplyTo { get; set; }
      public List<EMailAddressItem> listRecipients { get; set; }
      public List<EMailAddressItem> listCC { get; set; }
      public List<EMailAddressItem> listBCC { get; set; }
      public string Subject { get; set; }
      public bool IsHtml { get; set; }
      public string HtmlCharSet { get; set; }
      public string HtmlText { get; set; }
      public string PlainTextCharSet { get; set; }
      public string PlainText { get; set; }
      public List<EmailHtmlFileItem> listEmailHtmlFile { get; set; }
      public List<string> listAttachment { get; set; }

      /// <summary>
      /// Everything except IsHtml, the two character sets and the two body texts starts empty;
      /// those stay false or null until the caller sets them.
      /// </summary>
      public SmtpMsgClass()
      {
         FromName = "";
         FromAddress = "";
         listReplyTo = new List<EMailAddressItem>();
         listRecipients = new List<EMailAddressItem>();
         listCC = new List<EMailAddressItem>();
         listBCC = new List<EMailAddressItem>();
         Subject = "";
         listEmailHtmlFile = new List<EmailHtmlFileItem>();
         listAttachment = new List<string>();
      }
   }
}
