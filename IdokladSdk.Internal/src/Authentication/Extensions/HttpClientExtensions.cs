/*
 * Sends a token request over an HttpClient and turns the reply into a ResourceOwnerTokenizer. The
 * request object builds its own HttpRequestMessage. The reply is checked for service
 * unavailability and then parsed as JSON. An authentication error is thrown when the parsed reply
 * carries neither a token nor agendas.
 */
using IdokladSdk.Authentication.Models;
using IdokladSdk.Exceptions;
using IdokladSdk.Internal.Authentication.Models;
using Newtonsoft.Json;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace IdokladSdk.Internal.Authentication.Extensions
{
    internal static class HttpClientExtensions
    {
        internal static Task<ResourceOwnerTokenizer> SendRequestAsync(this HttpClient client, TokenRequest tokenRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            return ExecuteAsync(client, tokenRequest, cancellationToken);
        }

        private static async Task<ResourceOwnerTokenizer> ExecuteAsync(HttpClient client, TokenRequest tokenRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            var message = tokenRequest.ToHttpRequestMessage();
            return await ProcessResponseAsync(await client.SendAsync(message, cancellationToken).ConfigureAwait(false)).ConfigureAwait(false);
        }

        private static async Task<ResourceOwnerTokenizer> ProcessResponseAsync(HttpResponseMessage response)
        {
            // A 503 reply throws before the body is read or parsed.
            if (response.StatusCode == HttpStatusCode.ServiceUnavailable)
            {
                throw new IdokladUnavailableException(response);
            }

            string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            var result = JsonConvert.DeserializeObject<ResourceOwnerTokenizer>(json);

            // A reply with agendas but no access token still counts as success; only when both are
            // empty is the same JSON read again as an AuthenticationError.
            if (string.IsNullOrEmpty(result.AccessToken) && string.IsNullOrEmpty(result.AgendasString))
            {
                var error = JsonConvert.DeserializeObject<AuthenticationError>(json);
                throw new IdokladAuthenticationException(error);
            }

            return result;
        }
    }
}
