/*
 * Settings for PrivateApiContext, which restrict authentication to
 * PrivateClientCredentialsAuthentication.
 */
using IdokladSdk.Internal.Authentication;

namespace IdokladSdk.Internal.Settings
{
    public class PrivateApiSettings : BaseApiSettings
    {
        public PrivateClientCredentialsAuthentication Authentication { get; set; }

        internal ApiContextConfiguration ToApiContextConfiguration()
        {
            // Uses the same mapping as ExtendedApiSettings: the typed Authentication fills the
            // configuration's Authentication, and a null DokladConfiguration becomes a new default
            // instance.
            return new ApiContextConfiguration
            {
                AppName = AppName,
                AppVersion = AppVersion,
                Authentication = Authentication,
                HttpClient = HttpClient,
                Configuration = DokladConfiguration ?? new DokladConfiguration()
            };
        }
    }
}
