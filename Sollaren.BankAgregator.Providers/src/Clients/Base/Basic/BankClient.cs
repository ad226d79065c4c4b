/*
 * Base class for bank API clients whose request methods each build a fresh HTTP client through the
 * factory, send the request through AuthorizeClientAsync, and read the body as text, bytes, a
 * stream or JSON. Derived classes change behaviour through virtual hooks: ValidateConfiguration at
 * construction, CreateBankHttpClientAsync for client setup, AuthorizeClientAsync around the send,
 * and HandleResponseAsync after it. The GET methods and PostAsJsonGetJsonAsync pass the response
 * to HandleResponseAsync before reading it, while the other POST methods skip that hook and return
 * the body, some with the status code. Every request method logs any exception and rethrows it
 * unchanged.
 */
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using Sollaren.BankAgregator.Providers.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Sollaren.BankAgregator.Providers.Clients.Base.Basic;

public abstract class BankClient<TConfiguration> : IBankClient where TConfiguration : IBankClientConfiguration
{
    private readonly ILogger _logger;

    protected TConfiguration Configuration { get; }
    protected IBankHttpClientFactory HttpClientFactory { get; }

    /// <summary>
    /// All three arguments are required; a null one throws ArgumentNullException before any
    /// validation runs.
    /// </summary>
    public BankClient(TConfiguration configuration, IBankHttpClientFactory bankHttpClientFactory, ILogger logger)
    {
        if (configuration == null)
        {
            throw new ArgumentNullException(nameof(configuration));
        }

        Configuration = configuration;
        HttpClientFactory = bankHttpClientFactory ?? throw new ArgumentNullException(nameof(bankHttpClientFactory));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));

        // This virtual call runs from the base constructor, so an override executes before the
        // derived constructor body and can rely only on Configuration and other base members, not
        // on fields the derived class sets itself.
        ValidateConfiguration();
    }


    public void Dispose() { }

    /// <summary>
    /// The default accepts any configuration; an override can throw, for example
    /// ConfigurationException naming the bad field, to stop construction.
    /// </summary>
    protected virtual void ValidateConfiguration()
    {
    }

    /// <summary>
    /// Returns a new client per call with headerValues applied through the AddHeaderValues
    /// extension; the base version completes synchronously, and the Task return lets an override do
    /// asynchronous setup.
    /// </summary>
    protected virtual Task<IBankHttpClient> CreateBankHttpClientAsync(IDictionary<string, string> headerValues = null)
    {
        var bankHttpClient = HttpClientFactory.CreateHttpClient();
        bankHttpClient.AddHeaderValues(headerValues);
        return Task.FromResult(bankHttpClient);
    }

    /// <summary>
    /// Reads the body as a string after HandleResponseAsync has seen the response; the status code
    /// is not checked here, so with the default hook an error response's body is returned like a
    /// success.
    /// </summary>
    public async Task<string> GetAsync(Uri requestUri, IDictionary<string, string> headerValues = null, CancellationToken cancellationToken = default)
    {
        try
        {
            // The client lives only for this call and is disposed when the method exits, so
            // headers set on it never carry over to another request.
            using var httpClient = await CreateBankHttpClientAsync(headerValues);
            var response = await AuthorizeClientAsync(httpClient, () =>
            {
                return httpClient.GetAsync(requestUri, cancellationToken);
            }, cancellationToken);
            await HandleResponseAsync(response, cancellationToken);

            return await response.Content.ReadAsStringAsync(cancellationToken);
        }
        catch (Exception ex)
        {
            LogError(ex, "Get error");
            throw;
        }
    }

    /// <summary>
    /// Same flow as GetAsync, but returns the raw body bytes, for binary payloads.
    /// </summary>
    public async Task<byte[]> GetRawAsync(Uri requestUri, IDictionary<string, string> headerValues = null, CancellationToken cancellationToken = default)
    {
        try
        {
            using var httpClient = await CreateBankHttpClientAsync(headerValues);
            var response = await AuthorizeClientAsync(httpClient, () =>
            {
                return httpClient.GetAsync(requestUri, cancellationToken);
            }, cancellationToken);
            await HandleResponseAsync(response, cancellationToken);

            return await response.Content.ReadAsByteArrayAsync(cancellationToken);
        }
        catch (Exception ex)
        {
            LogError(ex, "Get error");
            throw;
        }
    }

    /// <summary>
    /// Deserialises the body into TGetResult through ReadJsonResponseAsync, so a 204 gives default
    /// and a parse failure arrives here as BankClientException, which is logged and rethrown.
    /// </summary>
    public async Task<TGetResult> GetJsonAsync<TGetResult>(Uri requestUri, IDictionary<string, string> headerValues = null, CancellationToken cancellationToken = default)
    {
        try
        {
            using var httpClient = await CreateBankHttpClientAsync(headerValues);
            var response = await AuthorizeClientAsync(httpClient, () =>
            {
                return httpClient.GetAsync(requestUri, cancellationToken);
            }, cancellationToken);
            await HandleResponseAsync(response, cancellationToken);

            return await ReadJsonResponseAsync<TGetResult>(response, cancellationToken);
        }
        catch (Exception ex)
        {
            LogError(ex, "GET JSON error");
            throw;
        }
    }

    /// <summary>
    /// Sends postValue as a JSON request body and reads the JSON reply the same way as
    /// GetJsonAsync, including the HandleResponseAsync step.
    /// </summary>
    public async Task<TPostResult> PostAsJsonGetJsonAsync<TPostValue, TPostResult>(Uri requestUri, TPostValue postValue, IDictionary<string, string> headerValues = null, CancellationToken cancellationToken = default)
    {
        try
        {
            using var httpClient = await CreateBankHttpClientAsync(headerValues);
            var response = await AuthorizeClientAsync(httpClient, () =>
            {
                return httpClient.PostAsJsonAsync(requestUri, postValue, cancellationToken);
            }, cancellationToken);
            await HandleResponseAsync(response, cancellationToken);

            return await ReadJsonResponseAsync<TPostResult>(response, cancellationToken);
        }
        catch (Exception ex)
        {
            LogError(ex, "POST JSON error");
            throw;
        }
    }

    /// <summary>
    /// Skips HandleResponseAsync and returns the body text with the status code, leaving the caller
    /// to decide what a non-success status means.
    /// </summary>
    protected async Task<(string, HttpStatusCode)> PostAsJsonGetTextAsync<TPostValue>(Uri requestUri, TPostValue postValue, IDictionary<string, string> headerValues = null, CancellationToken cancellationToken = default)
    {
        try
        {
            using var httpClient = await CreateBankHttpClientAsync(headerValues);
            var response = await AuthorizeClientAsync(httpClient, () =>
            {
                return httpClient.PostAsJsonAsync(requestUri, postValue, cancellationToken);
            }, cancellationToken);

            return (await response.Content.ReadAsStringAsync(cancellationToken), response.StatusCode);
        }
        catch (Exception ex)
        {
            LogError(ex, "POST JSON error");
            throw;
        }
    }

    /// <summary>
    /// Returns the response content stream without calling HandleResponseAsync or checking the
    /// status.
    /// </summary>
    protected async Task<Stream> PostAsJsonGetStreamAsync<TPostValue>(Uri requestUri, TPostValue postValue, IDictionary<string, string> headerValues = null, CancellationToken cancellationToken = default)
    {
        try
        {
            using var httpClient = await CreateBankHttpClientAsync(headerValues);
            var response = await AuthorizeClientAsync(httpClient, () =>
            {
                return httpClient.PostAsJsonAsync(requestUri, postValue, cancellationToken);
            }, cancellationToken);

            return await response.Content.ReadAsStreamAsync(cancellationToken);
        }
        catch (Exception ex)
        {
            LogError(ex, "POST JSON error");
            throw;
        }
    }

    /// <summary>
    /// Sends postText as text/plain in the given encoding and returns the reply text; no hook
    /// inspects the response and the status code is not returned.
    /// </summary>
    protected async Task<string> PostAsTextAsync(Uri requestUri, string postText, Encoding encoding, IDictionary<string, string> headerValues = null, CancellationToken cancellationToken = default)
    {
        try
        {
            using var httpClient = await CreateBankHttpClientAsync(headerValues);
            var response = await AuthorizeClientAsync(httpClient, () =>
            {
                return httpClient.PostAsTextAsync(requestUri, postText, encoding, cancellationToken);
            }, cancellationToken);

            return await response.Content.ReadAsStringAsync(cancellationToken);
        }
        catch (Exception ex)
        {
            LogError(ex, "POST TEXT error");
            throw;
        }
    }

    /// <summary>
    /// Sends caller-built content as is, for bodies that are neither JSON nor plain text, and
    /// returns the reply text with the status code.
    /// </summary>
    protected async Task<(string, HttpStatusCode)> PostAsync(Uri requestUri, HttpContent content, IDictionary<string, string> headerValues = null, CancellationToken cancellationToken = default)
    {
        try
        {
            using var httpClient = await CreateBankHttpClientAsync(headerValues);
            var response = await AuthorizeClientAsync(httpClient, () =>
            {
                return httpClient.PostAsync(requestUri, content, cancellationToken);
            }, cancellationToken);

            return (await response.Content.ReadAsStringAsync(cancellationToken), response.StatusCode);
        }
        catch (Exception ex)
        {
            LogError(ex, "POST error");
            throw;
        }
    }

    private async Task<TRespose> ReadJsonResponseAsync<TRespose>(HttpResponseMessage response, CancellationToken cancellationToken)
    {
        try
        {
            // A 204 has no body to parse, so this returns default: null for reference types, zero
            // or false for value types.
            if (response.StatusCode == HttpStatusCode.NoContent)
            {
                return default;
            }

            return await response.Content.ReadFromJsonAsync<TRespose>(cancellationToken);
        }
        catch (Exception ex)
        {
            // Any failure, including invalid JSON or a cancelled read, is wrapped so callers see
            // one BankClientException with the cause in InnerException.
            throw new BankClientException("Cannot get JSON from response", ex);
        }
    }

    /// <summary>
    /// Follows a page chain: resolver is called with startPage, then with each page's NextPage
    /// while HasNextPage is true, and the pages' items are concatenated in order. Example:
    /// startPage 1 returns two items with NextPage 2, page 2 returns one item with HasNextPage
    /// false, giving three items from two resolver calls.
    /// </summary>
    protected async Task<IEnumerable<TResult>> GetAllPagesAsync<TResult>(Func<long, Task<PageResult<TResult>>> resolver, long startPage, CancellationToken cancellationToken) where TResult : class
    {
        var results = new List<TResult>();

        var result = await resolver(startPage);

        // A null page ends the loop, so a resolver can return null to stop early; if the first
        // call returns null the result is an empty list.
        while (result != null)
        {
            results.AddRange(result.Result);

            if (!result.HasNextPage)
            {
                break;
            }

            result = await resolver(result.NextPage);
        }

        return results;
    }

    /// <summary>
    /// Called after the send and before the body is read, by the GET methods and
    /// PostAsJsonGetJsonAsync only; an override can throw on an error status, while the default
    /// lets every status through.
    /// </summary>
    protected virtual Task HandleResponseAsync(HttpResponseMessage response, CancellationToken cancellationToken)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Wraps each send: it receives the client that will run the request and the request itself as
    /// a delegate, so an override can act on the client, for example set headers, before invoking
    /// operationFunc. The default invokes it once.
    /// </summary>
    protected virtual Task<HttpResponseMessage> AuthorizeClientAsync(IBankHttpClient bankHttpClient, Func<Task<HttpResponseMessage>> operationFunc, CancellationToken cancellationToken)
    {
        return operationFunc();
    }

    /// <summary>
    /// Checks the level first so nothing reaches the logger when Information is disabled.
    /// </summary>
    protected void LogInformation(string message)
    {
        if (_logger.IsEnabled(LogLevel.Information))
        {
            _logger.LogInformation(message);
        }
    }

    /// <summary>
    /// Used by each request method's catch block, which rethrows after logging.
    /// </summary>
    protected void LogError(Exception ex, string message)
    {
        if (_logger.IsEnabled(LogLevel.Error))
        {
            _logger.LogError(ex, message);
        }
    }
}
