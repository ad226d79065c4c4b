/*
 * Hosts an embedded browser that runs the interactive OAuth 2.0 authorization-code step and hands
 * back the code. On load it prepares the WebView2 environment, opens a logout page and clears
 * cookies. The first completed navigation then starts the authorization request built by
 * OAuth20Service with a fresh state value. Each later completed page is checked against the
 * redirect URL's host: a matching page with the code and the same state closes the form with OK,
 * while one carrying an OAuth error shows a message and closes with Cancel. Callers set OAuth2Data
 * and the size first, then read Code, DialogResult and the final size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace MonS3DLL.OAuth20
{
    public class FormAuthorizationCodeToken : Form
    {
        private IContainer components;

        /// <summary>
        /// Random value sent with the authorization request that must come back unchanged in the
        /// redirect query.
        /// </summary>
        private string state;
        /// <summary>
        /// Stays false until the first navigation completes, so the authorization request is
        /// started only once.
        /// </summary>
        private bool logout;

        /// <summary>
        /// Applied as the window size on load and overwritten with the current size on closing, so
        /// a caller can keep the size between runs.
        /// </summary>
        public int WebFormWidth;
        public int WebFormHeight;
        public OAuth2AuthenticationData OAuth2Data { get; set; }
        public string Code { get; private set; }

        private WebView2 webView;

        public FormAuthorizationCodeToken()
        {
            InitializeComponent();
        }

        private async void FormAuthorizationCodeToken_Load(object sender, EventArgs e)
        {
            // Browser data is kept under the user's ApplicationData folder, so every instance
            // started for that user uses the same WebView2 profile.
            var environment = await CoreWebView2Environment.CreateAsync(null, System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), null);
            // Must finish before Source, CoreWebView2 or its cookie manager are used below.
            await webView.EnsureCoreWebView2Async(environment);
            
            // Navigating to the logout page first, then clearing cookies, makes each login start
            // without an existing session. The first NavigationCompleted is for this page. The
            // host's .config may name another logout page (appSettings OAuth20LogoutURL).
            var siteLogout = new Uri(System.Configuration.ConfigurationManager.AppSettings["OAuth20LogoutURL"] ?? "https://www.office.com/estslogout");
            webView.Source = siteLogout;
            webView.CoreWebView2.CookieManager.DeleteAllCookies();

            this.Width = WebFormWidth;
            this.Height = WebFormHeight;
            this.CenterToScreen();
        }

        private void FormAuthorizationCodeToken_FormClosing(object sender, FormClosingEventArgs e)
        {
            WebFormWidth = this.Width;
            WebFormHeight = this.Height;
        }

        private void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // Source is the page just loaded; after the redirect its query holds code and state.
            Uri url = ((WebView2)sender).Source;

            if (logout == false)
            {                
                GetAccessCode();
                logout = true;
            }

            // Also runs for the logout page; unless that page's host equals the redirect host,
            // nothing happens.
            TryGetCodeAndClose(url);
        }

        private void GetAccessCode()
        {
            // A new GUID for each request, so a redirect produced for an older request fails the
            // state check.
            this.state = Guid.NewGuid().ToString();

            string authCodeUrl = OAuth20Service.CreateAuthenticationCodeGetRequest(OAuth2Data.OAuth20CodeAuthURL, OAuth2Data.OAuth20ClientID, this.state, OAuth2Data.OAuth20ClientScope, OAuth2Data.OAuth20CodeRedirectURL);

            webView.CoreWebView2.Navigate(authCodeUrl);
        }

        /// <summary>
        /// Only the hosts are compared, case-insensitively, so a page on the redirect host with any
        /// path is parsed. Without a configured redirect URL this returns at once and the form
        /// never closes by itself.
        /// </summary>
        private void TryGetCodeAndClose(Uri url)
        {
            if (TStringHelper.IsEmpty(OAuth2Data.OAuth20CodeRedirectURL))
                return;

            var uredirectUri = new Uri(OAuth2Data.OAuth20CodeRedirectURL);
            var compare = Uri.Compare(url, uredirectUri, UriComponents.Host, UriFormat.SafeUnescaped, StringComparison.OrdinalIgnoreCase);

            if (compare != 0) return;

            var uriBuilder = new UriBuilder(url);
            var q = System.Web.HttpUtility.ParseQueryString(uriBuilder.Query);
            var receivedState = q.Get("state");
            var receivedCode = q.Get("code");
            var oauth2Error = q.Get("error");
            var oauth2ErrorDescription = q.Get("error_description");

            // Three outcomes. If the state matches and a code is present, the result is OK.
            // Otherwise, if error or error_description is present, a message is shown and the
            // result is Cancel. Otherwise the page is ignored and waiting continues. For example,
            // error=access_denied with error_description=denied appends a newline and then
            // access_denied: denied to the message.
            if (this.state != receivedState || TStringHelper.IsEmpty(receivedCode))
            {
                if (TStringHelper.IsNotEmpty(oauth2ErrorDescription) || TStringHelper.IsNotEmpty(oauth2Error))
                {
                    string Err = !TStringHelper.IsEmpty(oauth2Error) ? oauth2Error : "";
                    Err += !TStringHelper.IsEmpty(oauth2ErrorDescription) ? ": " + oauth2ErrorDescription : "";
                    Err = TStringHelper.IsEmpty(Err) ? "" : System.Environment.NewLine + Err;
                    MessageBox.Show(string.Format(TLocalize.AccessCodeFailed(), Err), TLocalize.Chyba(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.DialogResult = DialogResult.Cancel;
                }
                else return;
            }
            else this.DialogResult = DialogResult.OK;
            // Reached for both OK and Cancel; on Cancel, Code holds whatever code value the query
            // had, possibly null.
            this.Code = receivedCode;
            this.webView.Stop();
            this.Close();
        }

        /// <summary>
        /// Docks the WebView2 over the whole client area and wires Load, FormClosing and
        /// NavigationCompleted to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.webView = new WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.webView)).BeginInit();
            this.SuspendLayout();
            // 
            // webView
            // 
            this.webView.AllowExternalDrop = true;
            this.webView.CreationProperties = null;
            this.webView.DefaultBackgroundColor = Color.White;
            this.webView.Dock = DockStyle.Fill;
            this.webView.Location = new Point(0, 0);
            this.webView.Name = "webView";
            this.webView.Size = new Size(784, 561);
            this.webView.TabIndex = 0;
            this.webView.ZoomFactor = 1D;
            this.webView.NavigationCompleted += new EventHandler<CoreWebView2NavigationCompletedEventArgs>(this.webView_NavigationCompleted);
            // 
            // FormAuthorizationCodeToken
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.webView);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(800, 600);
            this.Name = "FormAuthorizationCodeToken";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.FormAuthorizationCodeToken_FormClosing);
            this.Load += new EventHandler(this.FormAuthorizationCodeToken_Load);
            ((System.ComponentModel.ISupportInitialize)(this.webView)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
