/*
 * Abstracts the HTTP calls bank clients make: a GET and several POST shapes, each returning the
 * raw HttpResponseMessage. It also sets the authorization header and adds default headers.
 */
using System.Net.Http.Headers;
using System.Text;

namespace Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;

public interface IBankHttpClient : IDisposable
{
    Task<HttpResponseMessage> GetAsync(Uri requestUri, CancellationToken cancellationToken);
    Task<HttpResponseMessage> PostAsync(Uri requestUri, HttpContent httpContent, CancellationToken cancellationToken);
    Task<HttpResponseMessage> PostAsJsonAsync<TPostValue>(Uri requestUri, TPostValue postValue, CancellationToken cancellationToken);
    /// <summary>
    /// PostAsTextAsync takes the encoding explicitly, so the caller chooses how the body text
    /// becomes bytes.
    /// </summary>
    Task<HttpResponseMessage> PostAsTextAsync(Uri requestUri, string text, Encoding encoding, CancellationToken cancellationToken);
    void SetAuthenticationHeader(AuthenticationHeaderValue authenticationHeaderValue);
    void AddDefaultHeader(string name, string value);
}
