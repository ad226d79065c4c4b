/*
 * Builds an ApiContext from ExtendedApiSettings, whose conversion supplies a default
 * DokladConfiguration when none is set.
 */
using IdokladSdk.Internal.Settings;

namespace IdokladSdk.Internal
{
    public class ExtendedApiContext : ApiContext
    {
        public ExtendedApiContext(ExtendedApiSettings settings) : base(settings.ToApiContextConfiguration())
        {
        }

    }
}
