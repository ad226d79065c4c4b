using System.Net.Http;
using IdokladSdk.Internal;
using IdokladSdk.Internal.Authentication;

namespace MonS3DLL
{
    /// <summary>
    /// Sign-in and API objects of the invoicing service, kept between calls: FuncIDokladSetMode sets the
    /// mode, FuncIDokladChooseAgenda the authentication and the API.
    /// </summary>
    public static partial class GlobalsClass
    {
        public static bool DokladTestMode = false;
        public static HttpClient DokladHttpClient = new HttpClient();
        public static ResourceOwnerAuthentication DokladAuth;
        public static ExtendedDokladApi DokladApi;
    }
}
