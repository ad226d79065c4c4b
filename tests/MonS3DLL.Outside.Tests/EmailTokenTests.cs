/*
 * Runs the library's e-mail OAuth functions end to end against an identity server started for the
 * test class. IdentityFixture starts that server and an X display, then a LibraryHost whose
 * appSettings point OAuth20LogoutURL at the server, and disposes them in reverse order. The first
 * test gets a refresh token through FuncEmailGetRefreshToken and reads the reply values strictly
 * in order. It proves the access token at the server's userinfo endpoint, then has
 * FuncEmailGetAccessToken renew it. The second test passes an unknown refresh token and expects an
 * error reply.
 */
using System;
using System.Collections.Generic;
using System.Net;
using MonS3DLLHost;
using Xunit;

namespace MonS3DLL.Outside.Tests
{
    /// <summary>
    /// The e-mail sign-in jobs against stubs/OAuthIdentityServer: the refresh token through the library's sign-in
    /// form (WinForms under Mono on an X display, with the WebView2 stand-in), then access tokens from it.
    /// </summary>
    public sealed class IdentityFixture : IDisposable
    {
        public readonly StandInServer Server = new StandInServer("OAuthIdentityServer");
        public readonly XDisplay Display = new XDisplay();
        public readonly LibraryHost Host;

        public IdentityFixture()
        {
            // Host is set here rather than in a field initializer because its settings read
            // Server.BaseUrl; the initializers of Server and Display run before this body, so both
            // already exist when the library starts.
            Host = new LibraryHost(new Dictionary<string, string> { ["OAuth20LogoutURL"] = Server.BaseUrl + "estslogout" });
        }

        public void Dispose()
        {
            // Host goes first, so the library is finalized while the display and the server it may
            // still use are up.
            Host.Dispose();
            Display.Dispose();
            Server.Dispose();
        }
    }

    public class EmailTokenTests : IClassFixture<IdentityFixture>
    {
        private const string ClientId = "s3-mail", Secret = "Mail.Secret.1", Scope = "https://outlook.office.com/SMTP.Send offline_access";
        private const string Redirect = "http://localhost/oauth2/nativeclient";
        private readonly IdentityFixture identity;

        public EmailTokenTests(IdentityFixture identity) => this.identity = identity;

        private string Url(string path) => identity.Server.BaseUrl + path;

        /// <summary>
        /// The first DateTime argument is created plus one hour, so a created value two hours back
        /// gives one an hour in the past.
        /// </summary>
        private ReplyReader AccessToken(string refreshToken, DateTime created) =>
            identity.Host.CallOk("FuncEmailGetAccessToken", r => r.Str("S3").Int(0).Str(ClientId).Str(Secret).Str(Scope).Str(Redirect).Str(Url("token"))
                .Int(0).Bool(true).Str("").DateTime(created.AddHours(1)).Str("").Str(refreshToken).Str("stary").DateTime(created).Str("Bearer").Int(3600));

        /// <summary>
        /// WebClient throws a WebException on an error status, so a token the server refuses fails
        /// the calling test instead of returning text.
        /// </summary>
        private string UserOf(string accessToken)
        {
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.Authorization] = "Bearer " + accessToken;
                return client.DownloadString(Url("userinfo"));
            }
        }

        [Fact]
        public void SignInFormGivesRefreshTokenAndItGivesNewAccessTokens()
        {
            ReplyReader reply = identity.Host.CallOk("FuncEmailGetRefreshToken", r => r.Str("S3").Int(0).Str(ClientId).Str(Secret).Str(Scope)
                .Str(Url("authorize")).Str(Redirect).Str(Url("token")).Int(900).Int(700));
            Assert.Equal(0, reply.Next<int>());
            Assert.Equal("", reply.Next<string>());
            Assert.Equal(900, reply.Next<int>());
            Assert.Equal(700, reply.Next<int>());
            Assert.Equal(0, reply.Next<int>());
            Assert.True(reply.Next<bool>());
            Assert.StartsWith("Platný token", reply.Next<string>());
            DateTime validTo = reply.Next<DateTime>();
            Assert.InRange(validTo, DateTime.Now.AddMinutes(59), DateTime.Now.AddMinutes(61));
            Assert.NotEqual("", reply.Next<string>());            // the authorization code the form caught
            string refreshToken = reply.Next<string>();
            string accessToken = reply.Next<string>();
            reply.Next<DateTime>();
            Assert.Equal("Bearer", reply.Next<string>());
            Assert.Equal(3600, reply.Next<int>());
            Assert.Contains("\"sub\":\"ucetni@novak.example\"", UserOf(accessToken));

            // An expired access token is renewed from the refresh token.
            reply = AccessToken(refreshToken, DateTime.Now.AddHours(-2));
            Assert.Equal(0, reply.Next<int>());
            reply.Next<string>();
            // Next<object> accepts any boxed value, so this skips six values whatever their types.
            for (int i = 0; i < 6; i++) reply.Next<object>();
            string renewed = reply.Next<string>();
            Assert.NotEqual(accessToken, renewed);
            Assert.Contains("\"sub\":\"ucetni@novak.example\"", UserOf(renewed));
        }

        [Fact]
        public void UnknownRefreshTokenIsReportedWithTheProvidersReason()
        {
            ReplyReader reply = AccessToken("neplatny", DateTime.Now.AddHours(-2));
            Assert.Equal(3, reply.Next<int>());                    // ErrSend
            Assert.Contains("Neplatný obnovovací token.", reply.Next<string>());
            Assert.True(reply.AtEnd);
        }
    }
}
