// Stand-in for the WebView2 browser core (its runtime exists only on Windows): navigation over HTTP with a cookie
// store, redirects followed hop by hop, completion raised on the control's UI thread; no page is rendered.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using WebView2Control = Microsoft.Web.WebView2.WinForms.WebView2;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2EnvironmentOptions
    {
    }

    public class CoreWebView2Environment
    {
        public string UserDataFolder { get; private set; }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
        {
            // The browser folder and options are ignored in this stub and only the user data
            // folder is kept, unlike WebView2, which uses the folder to locate the browser runtime
            // and applies the options to the environment it creates.
            return Task.FromResult(new CoreWebView2Environment { UserDataFolder = userDataFolder });
        }
    }

    /// <summary>
    /// Carries no data in this stub, unlike WebView2, whose navigation-completed arguments report
    /// IsSuccess, WebErrorStatus and NavigationId.
    /// </summary>
    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
    }

    public class CoreWebView2CookieManager
    {
        internal CookieContainer Cookies = new CookieContainer();

        public void DeleteAllCookies()
        {
            Cookies = new CookieContainer();
        }
    }

    public class CoreWebView2
    {
        private const int MaxRedirects = 20;
        private static readonly HttpClient Http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false });
        private readonly WebView2Control owner;
        private CancellationTokenSource navigation;

        internal CoreWebView2(WebView2Control owner)
        {
            this.owner = owner;
            CookieManager = new CoreWebView2CookieManager();
        }

        public CoreWebView2CookieManager CookieManager { get; private set; }

        public string Source { get; private set; } = "about:blank";

        /// <summary>
        /// Starts a navigation and returns at once; a newer navigation or Stop cancels this one, which then raises
        /// no completion. A page that cannot be reached still completes (at the address it failed on).
        /// </summary>
        public void Navigate(string uri)
        {
            navigation?.Cancel();
            navigation = new CancellationTokenSource();
            CancellationToken token = navigation.Token;
            Uri address = new Uri(uri);
            Source = address.ToString();
            Task.Run(async () =>
            {
                try
                {
                    for (int hop = 0; hop <= MaxRedirects; hop++)
                    {
                        HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, address);
                        string cookies = CookieManager.Cookies.GetCookieHeader(address);
                        if (cookies != "") request.Headers.Add("Cookie", cookies);
                        using (HttpResponseMessage response = await Http.SendAsync(request, token).ConfigureAwait(false))
                        {
                            if (response.Headers.TryGetValues("Set-Cookie", out var setCookies))
                                foreach (string setCookie in setCookies) CookieManager.Cookies.SetCookies(address, setCookie);
                            int status = (int)response.StatusCode;
                            if (status < 300 || status > 399 || response.Headers.Location == null) break;
                            address = new Uri(address, response.Headers.Location);
                            if (token.IsCancellationRequested) return;
                            Source = address.ToString();
                        }
                    }
                }
                catch (HttpRequestException)
                {
                }
                catch (OperationCanceledException)
                {
                }
                if (!token.IsCancellationRequested) owner.RaiseNavigationCompleted(token);
            });
        }

        public void Stop()
        {
            navigation?.Cancel();
        }
    }
}
