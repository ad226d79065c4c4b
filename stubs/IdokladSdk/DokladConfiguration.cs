// Stand-in for the invoicing-service SDK (not served here): where the service's API and token endpoint live.
using System;

namespace IdokladSdk
{
    public class DokladConfiguration
    {
        /// <summary>Setting (environment) that points a run at a service, e.g. the local stand-in server.</summary>
        public const string ApiUrlSetting = "IDOKLAD_API_URL";
        public const string IdentityServerTokenUrlSetting = "IDOKLAD_IDENTITY_SERVER_TOKEN_URL";

        public DokladConfiguration()
            : this(Environment.GetEnvironmentVariable(ApiUrlSetting) ?? "http://127.0.0.1:5080",
                   Environment.GetEnvironmentVariable(IdentityServerTokenUrlSetting) ?? "http://127.0.0.1:5080/server/connect/token")
        {
        }

        public DokladConfiguration(string apiUrl, string identityServerTokenUrl)
        {
            ApiUrl = new Uri(apiUrl);
            IdentityServerTokenUrl = new Uri(identityServerTokenUrl);
        }

        public Uri ApiUrl { get; set; }

        public Uri IdentityServerTokenUrl { get; set; }
    }
}
