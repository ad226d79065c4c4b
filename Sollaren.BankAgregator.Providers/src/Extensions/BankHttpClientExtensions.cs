/*
 * Adds a set of header pairs to a bank HTTP client in one call.
 */
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;

namespace Sollaren.BankAgregator.Providers.Extensions;

public static class BankHttpClientExtensions
{
    public static IBankHttpClient AddHeaderValues(this IBankHttpClient client,
        IDictionary<string, string>? headerValues)
    {
        // A null dictionary is allowed and leaves the client unchanged.
        if (headerValues != null)
        {
            foreach (KeyValuePair<string, string> item in headerValues)
            {
                client.AddDefaultHeader(item.Key, item.Value);
            }
        }

        // Returns the same client so further calls can be chained.
        return client;
    }
}
