/*
 * Thin IBankHttpClient over one HttpClient instance: each method forwards to the matching
 * HttpClient call, and the header methods change DefaultRequestHeaders, which apply to every later
 * request made through this instance. The handler chain is fixed at construction, either a plain
 * BankHttpClientHandler or a delegating handler such as the logging one that wraps it.
 */
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Sollaren.BankAgregator.Providers.Clients.Base.Basic;

public class BankHttpClient : IBankHttpClient
{
    private readonly HttpClient _httpClient;

    public BankHttpClient(DelegatingHandler delegatingHandler)
    {
        _httpClient = new HttpClient(delegatingHandler);
    }

    public BankHttpClient(BankHttpClientHandler httpClientHandler)
    {
        _httpClient = new HttpClient(httpClientHandler);
    }

    public void Dispose()
    {
        // Disposes the HttpClient, which by default also disposes the handler it was built with.
        _httpClient.Dispose();
    }

    public Task<HttpResponseMessage> GetAsync(Uri requestUri, CancellationToken cancellationToken)
        => _httpClient.GetAsync(requestUri, cancellationToken);

    public Task<HttpResponseMessage> PostAsync(Uri requestUri, HttpContent httpContent, CancellationToken cancellationToken)
        => _httpClient.PostAsync(requestUri, httpContent, cancellationToken);

    public Task<HttpResponseMessage> PostAsJsonAsync<TPostValue>(Uri requestUri, TPostValue postValue, CancellationToken cancellationToken)
        => _httpClient.PostAsJsonAsync(requestUri, postValue, cancellationToken);

    public void SetAuthenticationHeader(AuthenticationHeaderValue authenticationHeaderValue)
        => _httpClient.DefaultRequestHeaders.Authorization = authenticationHeaderValue;

    public void AddDefaultHeader(string name, string value)
        => _httpClient.DefaultRequestHeaders.Add(name, value);

    /// <summary>
    /// Wraps text in StringContent with a text/plain media type and the given encoding.
    /// </summary>
    public Task<HttpResponseMessage> PostAsTextAsync(Uri requestUri, string text, Encoding encoding, CancellationToken cancellationToken)
        => _httpClient.PostAsync(requestUri, new StringContent(text, encoding, new MediaTypeHeaderValue("text/plain")), cancellationToken);
}
