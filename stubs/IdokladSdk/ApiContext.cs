// Stand-in for the invoicing-service SDK (not served here): holds the HTTP client, sign-in and the current token for every client call.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IdokladSdk.Authentication;
using IdokladSdk.Enums;
using IdokladSdk.Models.Base;
using IdokladSdk.Response;
using Newtonsoft.Json;

namespace IdokladSdk
{
    public class ApiContextConfiguration
    {
        public string AppName { get; set; }

        public string AppVersion { get; set; }

        public IAuthentication Authentication { get; set; }

        public HttpClient HttpClient { get; set; }

        public DokladConfiguration Configuration { get; set; }
    }

    public class ApiContext
    {
        private Tokenizer _token;

        public ApiContext(ApiContextConfiguration configuration)
        {
            AppName = configuration.AppName;
            AppVersion = configuration.AppVersion;
            Configuration = configuration.Configuration ?? new DokladConfiguration();
            Authentication = configuration.Authentication;
            if (Authentication != null)
                Authentication.Configuration = Configuration;
            HttpClient = configuration.HttpClient ?? new HttpClient();
        }

        public string AppName { get; }

        public string AppVersion { get; }

        public DokladConfiguration Configuration { get; }

        public IAuthentication Authentication { get; }

        public HttpClient HttpClient { get; }

        /// <summary>Sent with every request.</summary>
        public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>();

        public Language Language { get; private set; } = Language.Czech;

        /// <summary>Called with the result of every single call.</summary>
        public Action<ApiResult> ApiResultHandler { get; set; }

        /// <summary>Called with the result of every batch call.</summary>
        public Action<ApiBatchResult> ApiBatchResultHandler { get; set; }

        public void SetLanguage(Language language)
        {
            Language = language;
        }

        /// <summary>Asks the sign-in for a new token and keeps it for the following calls.</summary>
        public async Task<Tokenizer> GetTokenAsync(CancellationToken cancellationToken = default)
        {
            _token = await Authentication.GetTokenAsync(HttpClient, cancellationToken).ConfigureAwait(false);
            return _token;
        }

        private async Task<Tokenizer> EnsureTokenAsync(CancellationToken cancellationToken)
        {
            if (_token != null && !_token.ShouldBeRefreshedNow(60))
                return _token;
            if (Authentication.UseRefreshToken && !string.IsNullOrEmpty(Authentication.RefreshToken))
                _token = await Authentication.RefreshAccessTokenAsync(HttpClient, cancellationToken).ConfigureAwait(false);
            else
                _token = await Authentication.GetTokenAsync(HttpClient, cancellationToken).ConfigureAwait(false);
            return _token;
        }

        internal async Task<HttpResponseMessage> SendAsync(HttpMethod method, string url, object body, CancellationToken cancellationToken)
        {
            if (body is ValidatableModel)
                Validator.ValidateObject(body, new ValidationContext(body), true);
            var token = await EnsureTokenAsync(cancellationToken).ConfigureAwait(false);

            var request = new HttpRequestMessage(method, new Uri(Configuration.ApiUrl, url.TrimStart('/')));
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
            request.Headers.AcceptLanguage.Add(new StringWithQualityHeaderValue(Language == Language.Slovak ? "sk" : "cs"));
            if (!string.IsNullOrEmpty(AppName))
                request.Headers.TryAddWithoutValidation("X-App", AppName + "/" + AppVersion);
            foreach (var header in Headers)
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            return await HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }
    }

    public partial class DokladApi
    {
        public DokladApi(ApiContext apiContext)
        {
            ApiContext = apiContext;
        }

        public ApiContext ApiContext { get; }
    }
}
