/*
 * Settings shared by the extended and private APIs. Their conversions copy these fields and
 * replace a null DokladConfiguration with a new one.
 */
using System.Net.Http;

namespace IdokladSdk.Internal.Settings
{
    public abstract class BaseApiSettings
    {
        public string AppVersion { get; set; }

        public DokladConfiguration DokladConfiguration { get; set; }

        public string AppName { get; set; }

        public HttpClient HttpClient { get; set; }
    }
}
