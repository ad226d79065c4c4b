/*
 * Builds an ApiContext from PrivateApiSettings, whose conversion supplies a default
 * DokladConfiguration when the settings leave it null.
 */
using IdokladSdk.Internal.Settings;

namespace IdokladSdk.Internal
{
    public class PrivateApiContext : ApiContext
    {
        public PrivateApiContext(PrivateApiSettings settings) : base(settings.ToApiContextConfiguration())
        {
        }
    }
}
