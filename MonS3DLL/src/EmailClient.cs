/*
 * Sends an email over SMTP with MailKit and MimeKit, and obtains the OAuth 2.0 tokens used for
 * that sending. All inputs and results sit in the SmtpCfgClass and SmtpMsgClass instances owned by
 * EmailClass. The Add* helpers fill the message lists from a ParserClass stream. Send builds a
 * MimeMessage and passes it to either the password path or the OAuth 2.0 path; each path connects,
 * authenticates, sends and disconnects. GetRefreshToken runs the code or client-credentials flow
 * and stores the tokens in Cfg, while GetAccessToken feeds those stored values back to the service
 * and saves the new access token; the send and token methods report only through Status and
 * ErrorText.
 */
using System;
using System.Collections.Generic;
using MailKit.Security;
using MailKit.Net.Smtp;
using MimeKit;
using MonS3DLL.OAuth20;

namespace MonS3DLL
{
   /// <summary>
   /// Connection, authentication and token settings shared by both send paths and the token
   /// methods, which write their results back here so the caller can read and keep them. Only the
   /// four strings set in the constructor start as empty; the other strings start as null, and
   /// GetAccessToken tolerates this by testing with IsNullOrEmpty.
   /// </summary>
   class SmtpCfgClass
   {
      // základní nastavení
      public string MailAgent { get; set; }
      public string Host { get; set; }
      public int Port { get; set; }
      // autentizace
      public bool AuthJmenoHeslo { get; set; }
      public string UserName { get; set; }
      public string Password { get; set; }

      /// <summary>
      /// Read by GetSocketOptionsFromEnum to choose the MailKit socket option.
      /// </summary>
      public TEnumZabezp Zabezp { get; set; }

      /// <summary>
      /// When true, both send paths install a callback that returns true, so every server
      /// certificate is accepted.
      /// </summary>
      public bool BezOverCert { get; set; }

      /// <summary>
      /// Makes Send use SendOAuth2 instead of SendNormal; that path pairs UserName with
      /// AuthAccessToken and never reads AuthJmenoHeslo.
      /// </summary>
      public bool AuthOAuth2 { get; set; }

      /// <summary>
      /// Mapped by GetMethodFromS3Cfg: 0 is the authorization code flow, 1 is client credentials,
      /// and any other value throws.
      /// </summary>
      public int AuthMethod { get; set; }

      public string AuthClientID { get; set; }

      public string AuthClientSecret { get; set; }

      public string AuthScope { get; set; }

      public string AuthAdresaOvereniUziv { get; set; }

      public string AuthAdresaPresmerovani { get; set; }

      public string AuthAdresaZiskaniTokenu { get; set; }

      /// <summary>
      /// Passed to the authorization dialog, and the dialog's values are copied back afterwards, so
      /// a size changed by the user is kept.
      /// </summary>
      public int AuthWebFormWidth { get; set; }

      public int AuthWebFormHeight { get; set; }

      public bool AuthRefreshTokenIsValid { get; set; }

      public string AuthRefreshTokenIsValidText { get; set; }

      public DateTime AuthTokenValidTo { get; set; }

      public string AuthCode { get; set; }

      public string AuthRefreshToken { get; set; }

      public string AuthAccessToken { get; set; }

      /// <summary>
      /// Saved by GetRefreshTokenInternal and loaded into a fresh token object by GetAccessToken,
      /// together with the stored refresh and access tokens.
      /// </summary>
      public DateTime TokenInfoCreated { get; set; }
      public string TokenInfoTokenType { get; set; }
      public int TokenInfoExpiresIn { get; set; }

      public SmtpCfgClass()
      {
         MailAgent = "";
         Host = "";
         UserName = "";
         Password = "";
      }
   }
   // --------------------------------------------------------------------------
   class EmailClass
   {
      public SmtpCfgClass Cfg { get; set; }
      public SmtpMsgClass Msg { get; set; }
      /// <summary>
      /// Reset to Ok at the start of Send, GetRefreshToken and GetAccessToken, then overwritten by
      /// the first step that fails; ErrorText holds that step's text.
      /// </summary>
      public EMailStatus Status { get; set; }
      public string ErrorText { get; set; }

      public EmailClass()
      {
         ErrorText = "";
         Cfg = new SmtpCfgClass();
         Msg = new SmtpMsgClass();
      }

      /// <summary>
      /// Reads an array header, then two strings per element: name first, then address. Each item
      /// is added before its fields are read, which works because the list holds a reference to it.
      /// Capacity is set to the announced count.
      /// </summary>
      public void AddAddressItems(ParserClass parser, List<EMailAddressItem> list)
      {
         uint count = parser.GetArray();
         list.Capacity = (int)count;
         for (int i = 0; i < count; i++)
         {
            EMailAddressItem item = new EMailAddressItem();
            list.Add(item);
            item.Name = parser.GetStr();
            item.Address = parser.GetStr();
         }
      }
      /// <summary>
      /// Same layout as AddAddressItems, but with a single string per element.
      /// </summary>
      public void AddStrList(ParserClass parser, List<string> list)
      {
         uint count = parser.GetArray();
         list.Capacity = (int)count;
         for (int i = 0; i < count; i++)
         {
            list.Add(parser.GetStr());
         }
      }
      /// <summary>
      /// Each element holds a nested byte array, then the content type string, then the file name
      /// string. Every byte of the array is read with GetByte and so carries its own 2-byte type
      /// tag.
      /// </summary>
      public void AddHtmlList(ParserClass parser, List<EmailHtmlFileItem> list)
      {
         uint count = parser.GetArray();
         list.Capacity = (int)count;
         for (int i = 0; i < count; i++)
         {
            EmailHtmlFileItem item = new EmailHtmlFileItem();
            list.Add(item);

            // === stahnuti celych dat ===
            uint data_Len = parser.GetArray();
            item.Data = new byte[data_Len];
            for (int j = 0; j < data_Len; j++)
            {
               item.Data[j] = parser.GetByte();
            }
            // ===========================
            item.ContentType = parser.GetStr();
            item.FileName = parser.GetStr();
         }
      }
      /// <summary>
      /// SSL encrypts from the start of the connection and TLS upgrades it with STARTTLS. Auto lets
      /// MailKit choose from the port, and any other value connects without encryption.
      /// </summary>
      private MailKit.Security.SecureSocketOptions GetSocketOptionsFromEnum()
      {
         if (Cfg.Zabezp == TEnumZabezp.ciZabezpSSL)
            return MailKit.Security.SecureSocketOptions.SslOnConnect;
         else if (Cfg.Zabezp == TEnumZabezp.ciZabezpTLS)
            return MailKit.Security.SecureSocketOptions.StartTls;
         else if (Cfg.Zabezp == TEnumZabezp.ciZabezpAuto)
            return MailKit.Security.SecureSocketOptions.Auto;
         else
            return MailKit.Security.SecureSocketOptions.None;
      }
      /// <summary>
      /// Builds the MIME message and dispatches it. Exceptions while building, such as an
      /// attachment path that cannot be read, are not caught here: they reach the caller with
      /// Status still Ok.
      /// </summary>
      public void Send()
      {
         Status = EMailStatus.Ok;
         ErrorText = "";

         // vytvoreni MIME emailu
         MimeMessage mail = new MimeMessage();
         // ... From
         mail.From.Add(new MailboxAddress(Msg.FromName, Msg.FromAddress));
         // ... ReplyTo
         foreach (EMailAddressItem address in Msg.listReplyTo)
         {
            mail.ReplyTo.Add(new MailboxAddress(address.Name, address.Address));
         }
         // ... To
         foreach (EMailAddressItem address in Msg.listRecipients)
         {
            mail.To.Add(new MailboxAddress(address.Name, address.Address));
         }
         // ... CC
         foreach (EMailAddressItem address in Msg.listCC)
         {
            mail.Cc.Add(new MailboxAddress(address.Name, address.Address));
         }
         // ... BCC
         foreach (EMailAddressItem address in Msg.listBCC)
         {
            mail.Bcc.Add(new MailboxAddress(address.Name, address.Address));
         }
         // ... topic
         mail.Subject = Msg.Subject;
         // telo emailu
         BodyBuilder bodyBuilder = new BodyBuilder();
         // In HTML mode the plain text is ignored and the listEmailHtmlFile entries become
         // attachments; in plain mode those entries are not used.
         if (Msg.IsHtml)
         {
            bodyBuilder.HtmlBody = Msg.HtmlText;
            foreach (EmailHtmlFileItem item in Msg.listEmailHtmlFile)
            {
               // Only a content type with exactly one slash is used. "image/png" becomes type
               // "image" and subtype "png", while "png" or "a/b/c" is skipped without any error.
               string[] strParts = item.ContentType.Split('/');
               if (strParts.Length == 2)
               {
                  bodyBuilder.Attachments.Add(item.FileName, item.Data, new MimeKit.ContentType(strParts[0], strParts[1]));
               }
            }
         }
         else
            bodyBuilder.TextBody = Msg.PlainText;
         // prilohy
         foreach (string filePath in Msg.listAttachment)
         {
            // Each entry is a file path; Attachments.Add(string) reads the file and takes the
            // attachment name and MIME type from the path.
            bodyBuilder.Attachments.Add(filePath);
         }
         mail.Body = bodyBuilder.ToMessageBody();

         // ---------
         if (Cfg.AuthOAuth2)
            SendOAuth2(mail);
         else
            SendNormal(mail);
      }
      /// <summary>
      /// Logs in only when AuthJmenoHeslo is set; otherwise the message is sent without
      /// authentication. A failing step records its status and exception text and returns, and the
      /// finally block still runs.
      /// </summary>
      private void SendNormal(MimeMessage mimeMsg)
      {
         // the client will disconnect from the server when being disposed
         // při vlastním disconnectu: "Client dumping 1397-byte chunk ..."
         using (SmtpClient client = new SmtpClient())
         {

            // vyjimka na neuplnem certifikatu
            if (Cfg.BezOverCert)
            {
               client.ServerCertificateValidationCallback = (s, c, h, e) => true;
            }
            try
            {
               // navazani spojeni 
               try
               {
                  /* Outlook určitě chce OLK_SRC_SERVER - https://answers.microsoft.com/en-us/outlook_com/forum/all/receiving-emails-via-smtp-with-oauth20/258460dc-4df5-4973-98c7-a198be22b56f?page=1 */
                  // pokud se jedna o outlook, tak zakazeme XOAUTH2 https://blog.mailtrap.io/office-365-smtp/#Authentication
                  if (Cfg.Host.ToLower().Contains("outlook"))
                  {
                     // When the host name contains the checked substring, XOAUTH2 is removed from
                     // the mechanisms the client may use.
                     client.AuthenticationMechanisms.Remove("XOAUTH2");
                  }
                  // On a connection failure the method returns ErrConnect, and authentication and
                  // sending never run.
                  client.Connect(Cfg.Host, Cfg.Port, GetSocketOptionsFromEnum());
               }
               catch (Exception E)
               {
                  Status = EMailStatus.ErrConnect;
                  ErrorText = E.ToString();
                  return;
               }

               // autentizace uzivatele
               try
               {
                  if (Cfg.AuthJmenoHeslo)
                  {
                     client.Authenticate(Cfg.UserName, Cfg.Password);
                  }
               }
               catch (Exception E)
               {
                  Status = EMailStatus.ErrAuthenticate;
                  ErrorText = E.ToString();
                  return;
               }

               // odeslani emailu
               try
               {
                  client.Send(mimeMsg);
               }
               catch (Exception E)
               {
                  Status = EMailStatus.ErrSend;
                  ErrorText = E.ToString();
                  return;
               }
            }
            finally
            {
               // zruseni spojeni
               if (client.IsConnected)
               {
                  // Disconnect(true) sends QUIT before closing. The IsConnected check skips this
                  // after a failed Connect.
                  client.Disconnect(true);
               }
            }
         }
      }
      /// <summary>
      /// Runs the same connect, authenticate and send sequence, but always authenticates with
      /// XOAUTH2 using UserName and the stored AuthAccessToken. It does not fetch or refresh the
      /// token, so GetAccessToken or GetRefreshToken must have filled AuthAccessToken beforehand.
      /// </summary>
      private void SendOAuth2(MimeMessage mimeMsg)
      {
         // odeslani pres OAuth 2
         try
         {
            // vytvoreni SMTP klienta a odeslani pres nej
            using (SmtpClient client = new SmtpClient())
            {
               try
               {
                  // connect
                  try
                  {
                     // vyjimka na neuplnem certifikatu
                     if (Cfg.BezOverCert)
                     {
                        client.ServerCertificateValidationCallback = (s, c, h, e) => true;
                     }
                     client.Connect(Cfg.Host, Cfg.Port, GetSocketOptionsFromEnum());
                  }
                  catch (Exception E)
                  {
                     Status = EMailStatus.ErrConnect;
                     ErrorText = E.ToString();
                     return;
                  }

                  // authenticate
                  try
                  {
                     var oauth2 = new SaslMechanismOAuth2(Cfg.UserName, Cfg.AuthAccessToken);
                     client.Authenticate(oauth2);
                  }
                  catch (Exception E)
                  {
                     Status = EMailStatus.ErrAuthenticate;
                     ErrorText = E.ToString();
                     return;
                  }

                  // send mail body
                  try
                  {
                     client.Send(mimeMsg);
                  }
                  catch (Exception E)
                  {
                     Status = EMailStatus.ErrSend;
                     ErrorText = E.ToString();
                     return;
                  }
               }
               finally
               {
                  // zruseni spojeni
                  if (client.IsConnected)
                  {
                     client.Disconnect(true);
                  }
               }
            }
         }
         catch (Exception E)
         {
            // Catches failures outside the three inner steps, such as in Disconnect or in
            // disposing the client, and reports them as ErrSend.
            Status = EMailStatus.ErrSend;
            ErrorText = E.ToString();
         }
      }

      // ---------------------- OAuth2 ---------------
      private OAuth20Method GetMethodFromS3Cfg()
      {
         // Example: an AuthMethod of 2 throws with the localized text, where {0} becomes "2". Both
         // token methods catch it and report ErrSend.
         if (Cfg.AuthMethod == 0) //okGetAccessCodure
            return OAuth20Method.AuthorizationCode;
         else if (Cfg.AuthMethod == 1) //okGetClientCredentials
            return OAuth20Method.ClientCredentials;
         else
            throw new Exception(string.Format(TLocalize.UnsupportedOAuthAuthenticationType(), Cfg.AuthMethod.ToString()));
      }
      /// <summary>
      /// Copies the settings from Cfg. For the code flow it first shows a modal dialog to get a
      /// code, then requests tokens and copies them into Cfg. A cancelled dialog returns with the
      /// token fields still cleared by GetRefreshToken. An error token sets Status to Exception. A
      /// thrown exception is rethrown with the localized prefix and only the inner message.
      /// </summary>
      private void GetRefreshTokenInternal() 
      {
         OAuth2AuthenticationData OA2AuthData = new OAuth2AuthenticationData();
         OA2AuthData.OAuth20Method = GetMethodFromS3Cfg();
         OA2AuthData.OAuth20ClientID = Cfg.AuthClientID;
         OA2AuthData.OAuth20ClientSecret = Cfg.AuthClientSecret;
         OA2AuthData.OAuth20ClientScope = Cfg.AuthScope;
         OA2AuthData.OAuth20CodeAuthURL = Cfg.AuthAdresaOvereniUziv;
         OA2AuthData.OAuth20CodeRedirectURL = Cfg.AuthAdresaPresmerovani;
         OA2AuthData.OAuth20TokenURL = Cfg.AuthAdresaZiskaniTokenu;

         if (OA2AuthData.OAuth20Method == OAuth20Method.AuthorizationCode)
         {
            FormAuthorizationCodeToken FAAT = new FormAuthorizationCodeToken();
            try
            {
               FAAT.OAuth2Data = OA2AuthData;
               FAAT.WebFormWidth = Cfg.AuthWebFormWidth;
               FAAT.WebFormHeight = Cfg.AuthWebFormHeight;

               // Skipped for client credentials, so OAuth20Code stays null there.
               if (FAAT.ShowDialog() == System.Windows.Forms.DialogResult.OK)
               {
                  OA2AuthData.OAuth20Code = FAAT.Code;
               }
               else
               {
                  OA2AuthData.OAuth20Code = string.Empty;
                  return;
               }
            }
            finally
            {
               // Runs after both OK and cancel, so the dialog size is saved either way.
               Cfg.AuthWebFormWidth = FAAT.WebFormWidth;
               Cfg.AuthWebFormHeight = FAAT.WebFormHeight;
            }
         }
         // ---- ++++
         try
         {
            // The service returns either a token or an error token as a plain object; any other
            // result leaves Cfg and Status unchanged.
            object ACS = OAuth20Service.GetSaveAccessToken(OA2AuthData.OAuth20TokenURL, OA2AuthData.OAuth20ClientID,
                                                           OA2AuthData.OAuth20ClientSecret, OA2AuthData.OAuth20ClientScope,
                                                           OA2AuthData.OAuth20Method, OA2AuthData.OAuth20Code,
                                                           OA2AuthData.OAuth20CodeRedirectURL);
            if (ACS is OAuth2Token)
            { // pokud existuje access_token, tak ho posleme do pouzivajiciho programu
               //Nahrani tokenu do komponenty
               OA2AuthData.Token = ACS as OAuth2Token;
               // Stamped with the local time of receipt; it is saved as TokenInfoCreated and
               // restored by GetAccessToken.
               OA2AuthData.Token.Created = DateTime.Now;

               //Zobrazeni informace o tokenu
               Cfg.AuthRefreshTokenIsValid = OA2AuthData.Token.IsValid();
               Cfg.AuthRefreshTokenIsValidText = OA2AuthData.Token.ToString();
               Cfg.AuthTokenValidTo = OA2AuthData.Token.ValidTo();
               // Kept so that GetAccessToken can send the same code again.
               Cfg.AuthCode = OA2AuthData.OAuth20Code;
               Cfg.AuthRefreshToken = OA2AuthData.Token.RefreshToken;
               Cfg.AuthAccessToken = OA2AuthData.Token.AccessToken;

               Cfg.TokenInfoCreated = OA2AuthData.Token.Created;
               Cfg.TokenInfoTokenType = OA2AuthData.Token.TokenType;
               Cfg.TokenInfoExpiresIn = OA2AuthData.Token.ExpiresIn;
            }
            else if (ACS is OAuth2ErrorToken)
            {
               OAuth2ErrorToken token = ACS as OAuth2ErrorToken;

               // Example: the localized prefix, a newline, the error code, then " (description)"
               // only when the description is not empty.
               ErrorText = TLocalize.AccessTokenFailed() + Environment.NewLine +
                  token.Error + (TStringHelper.IsEmpty(token.Description) ? "" : " (" + token.Description + ")");
               Status = EMailStatus.Exception;
            }
         }
         catch (Exception E)
         {
            throw new Exception(TLocalize.AccessTokenFailed() + Environment.NewLine + E.Message);
         }
         // ---- -----
      }
      /// <summary>
      /// Clears the stored tokens first. If AuthRefreshToken still equals the empty string
      /// afterwards, as it does after a cancelled dialog, the result is reported as
      /// NoTokenUserCancel.
      /// </summary>
      public void GetRefreshToken() 
      {
         // Sets the message language before any localized text is built.
         TLocalize.IsSk = GlobalsClass.isSlovak;

         Status = EMailStatus.Ok;
         ErrorText = "";
         try
         {
            Cfg.AuthRefreshTokenIsValid = false;
            Cfg.AuthRefreshTokenIsValidText = string.Empty;
            Cfg.AuthTokenValidTo = DateTime.MinValue;
            Cfg.AuthRefreshToken = string.Empty;
            Cfg.AuthAccessToken = string.Empty;
            GetRefreshTokenInternal();
            // Exception here means the service answered with an error token, and ErrorText already
            // holds its message.
            if (Status == EMailStatus.Exception)
            {
               return;
            }
            else if (Cfg.AuthRefreshToken == string.Empty)
            {
               Status = EMailStatus.NoTokenUserCancel;
            }
         }
         catch (Exception E)
         {
            // Thrown exceptions, including a rethrown token failure and an unsupported AuthMethod,
            // are reported as ErrSend with the full exception text.
            Status = EMailStatus.ErrSend;
            ErrorText = E.ToString();
         }
      }
      /// <summary>
      /// Rebuilds the token from the values saved by GetRefreshToken and passes it, with the client
      /// settings, to OAuth20Service.GetAccessToken. The string it returns replaces
      /// AuthAccessToken, which SendOAuth2 then uses.
      /// </summary>
      public void GetAccessToken() 
      {
         TLocalize.IsSk = GlobalsClass.isSlovak;

         Status = EMailStatus.Ok;
         ErrorText = "";

         // ---------
         try
         {
            OAuth2AuthenticationData OA2AuthData = new OAuth2AuthenticationData();
            OA2AuthData.OAuth20Method = GetMethodFromS3Cfg();
            OA2AuthData.OAuth20Code = Cfg.AuthCode;
            OA2AuthData.OAuth20ClientID = Cfg.AuthClientID;
            OA2AuthData.OAuth20ClientSecret = Cfg.AuthClientSecret;
            OA2AuthData.OAuth20ClientScope = Cfg.AuthScope;
            OA2AuthData.OAuth20TokenURL = Cfg.AuthAdresaZiskaniTokenu;
            OA2AuthData.OAuth20CodeRedirectURL = Cfg.AuthAdresaPresmerovani;

            OAuth2Token token = new OAuth2Token();
            OA2AuthData.Token = token;
            token.Created = Cfg.TokenInfoCreated;
            token.TokenType = Cfg.TokenInfoTokenType;
            token.ExpiresIn = Cfg.TokenInfoExpiresIn;
            // Null or empty stored tokens are left unset on the token object.
            if (!string.IsNullOrEmpty(Cfg.AuthRefreshToken))
            {
               token.RefreshToken = Cfg.AuthRefreshToken;
            }
            if (!string.IsNullOrEmpty(Cfg.AuthAccessToken))
            {
               token.AccessToken = Cfg.AuthAccessToken;
            }
            //-----
            Cfg.AuthAccessToken = OAuth20Service.GetAccessToken(OA2AuthData);
         }
         catch (Exception E)
         {
            Status = EMailStatus.ErrSend;
            ErrorText = E.ToString();
         }
      }
   }
}
