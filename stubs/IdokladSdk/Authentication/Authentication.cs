// Stand-in for the invoicing-service SDK (not served here): sign-in contract and the token answer of the identity server.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace IdokladSdk.Authentication
{
    public interface IAuthentication
    {
        DokladConfiguration Configuration { get; set; }

        string RefreshToken { get; }

        bool UseRefreshToken { get; set; }

        Task<Tokenizer> GetTokenAsync(HttpClient httpClient, CancellationToken cancellationToken = default);

        Task<Tokenizer> RefreshAccessTokenAsync(HttpClient httpClient, CancellationToken cancellationToken = default);
    }

    public class Tokenizer
    {
        private int _expiresIn;

        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        /// <summary>Lifetime in seconds; sets the local expiry time when read from the answer.</summary>
        [JsonProperty("expires_in")]
        public int ExpiresIn
        {
            get => _expiresIn;
            set
            {
                _expiresIn = value;
                ExpirationDate = DateTime.Now.AddSeconds(value);
            }
        }

        [JsonIgnore]
        public DateTime ExpirationDate { get; set; }

        public bool IsValid(DateTime time)
        {
            return !string.IsNullOrEmpty(AccessToken) && time < ExpirationDate;
        }

        public virtual bool ShouldBeRefreshedNow(int limitInSeconds)
        {
            return !IsValid(DateTime.Now.AddSeconds(limitInSeconds));
        }
    }
}

namespace IdokladSdk.Authentication.Models
{
    /// <summary>Error answer of the token endpoint.</summary>
    public class AuthenticationError
    {
        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("error_description")]
        public string ErrorDescription { get; set; }
    }
}
