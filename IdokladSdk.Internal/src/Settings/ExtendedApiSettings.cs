/*
 * Settings for ExtendedApiContext, which add an IAuthentication to the shared base fields.
 */
using IdokladSdk.Authentication;

namespace IdokladSdk.Internal.Settings
{
    public class ExtendedApiSettings : BaseApiSettings
    {
        public IAuthentication Authentication { get; set; }

        internal ApiContextConfiguration ToApiContextConfiguration()
        {
            // Copies each field as it is. A null DokladConfiguration is replaced by a new instance
            // on each call, so separate contexts never share that default.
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
