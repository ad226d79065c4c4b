/*
 * Holds the Czech and Slovak message texts used by the token and send code, plus the data object
 * passed between EmailClass and OAuth20Service. TLocalize picks the language from its static IsSk
 * flag, which EmailClass sets before each token operation. Several texts carry {0}-style
 * placeholders that callers fill with string.Format.
 */
using MimeKit;
using MailKit.Security;
using MailKit.Net.Smtp;
using MailKit;
using System.Web;
using System.Drawing.Imaging;
using System.ServiceModel;
using System.Windows.Forms;

namespace MonS3DLL.OAuth20
{
   public static class TLocalize
   {
      /// <summary>
      /// Static, so a single language applies to the whole process. EmailClass sets it from
      /// GlobalsClass.isSlovak at the start of GetRefreshToken and GetAccessToken.
      /// </summary>
      public static bool IsSk = false;
      /// <summary>
      /// Returns the same text whatever IsSk holds, as OAuth20TokenValid and OAuth20TokenInvalid
      /// also do.
      /// </summary>
      public static string Chyba() 
      {
         return "Chyba";
      }
      public static string AccessTokenFailed() 
      {
         if (IsSk)
            return "Získanie prístupového tokenu zlyhalo";
         else
            return "Získání přístupového tokenu se nezdařilo";
      }
      public static string AccessCodeFailed() 
      {
         if (IsSk)
            return "Pri získavaní prístupového kódu došlo k chybe {0}";
         else
            return "Při získávání přístupového kódu došlo k chybě {0}";
      }
      public static string RestApiAccessTokenFailed() 
      {
         if (IsSk)
            return "Získanie prístupového tokenu zlyhalo ({0})";
         else
            return "Získání přístupového tokenu se nezdařilo ({0})";
      }
      /// <summary>
      /// {0} takes the unsupported method number; EmailClass fills it with AuthMethod, for example
      /// 2.
      /// </summary>
      public static string UnsupportedOAuthAuthenticationType() 
      {
         if (IsSk)
            return "Nepodporovaný typ OAuth 2.0 autentizácia {0}";
         else
            return "Nepodporovaný typ OAuth 2.0 autentizace {0}";
      }
      public static string EmptyResponse() 
      {
         if (IsSk)
            return "Odpoveď je prázdna";
         else
            return "Odpověď je prázdná";
      }
      public static string RestApiRefreshTokenNotFound() 
      {
         if (IsSk)
            return "Nebol nájdený token pre obnovenie prístupového tokenu a je potrebné obnoviť prístupový token v nastavení klienta.";
         else
            return "Nebyl nalezen token pro obnovení přístupového tokenu a je potřeba obnovit přístupový token v nastavení klienta.";
      }
      /// <summary>
      /// Three placeholders, in the order token text, validity date and refresh token.
      /// </summary>
      public static string OAuthTokenToString() 
      {
         if (IsSk)
            return "{0} (Platnosť do: {1}), Obnovovací token: {2}";
         else
            return "{0} (Platnost do: {1}), Obnovovací token: {2}";
      }
      public static string NotSet() 
      {
         if (IsSk)
            return "Nezadané";
         else
            return "Nezadáno";
      }
      public static string OAuth20TokenValid() 
      {
         return "Platný token";
      }
      public static string OAuth20TokenInvalid() 
      {
         return "Neplatný token";
      }
      public static string Ne() 
      {
         if (IsSk)
            return "Nie";
         else
            return "Ne";
      }
      public static string Ano() 
      {
         if (IsSk)
            return "Áno";
         else
            return "Ano";
      }
   }

   /// <summary>
   /// Filled by EmailClass. OAuth20CodeAuthURL is set only by GetRefreshTokenInternal. Token comes
   /// either from the service's reply or, in GetAccessToken, from values saved in SmtpCfgClass.
   /// </summary>
   public class OAuth2AuthenticationData
   {
      private OAuth20Method oAuth20Method;
      public OAuth20Method OAuth20Method { get { return oAuth20Method; } set { oAuth20Method = value; } }
      public string OAuth20TokenURL { get; set; }
      public string OAuth20ClientID { get; set; }
      public string OAuth20ClientSecret { get; set; }
      public string OAuth20ClientScope { get; set; }
      public string OAuth20CodeRedirectURL { get; set; }
      public string OAuth20CodeAuthURL { get; set; }
      public OAuth2Token Token { get; set; }
      public string OAuth20Code { get; set; }
   }
}
