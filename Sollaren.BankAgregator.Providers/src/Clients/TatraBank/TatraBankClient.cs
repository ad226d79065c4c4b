/*
 * Talks to the bank's premium REST API for consents, accounts, booked transactions and payment
 * orders, on top of the OAuth2 base client. Consent lookup and creation each obtain their own
 * client-credentials token on a fresh HTTP client through AutorizeWithClientCredentialsAsync. The
 * other calls go through the base class helpers, which receive the headers from GetDefaultHeaders.
 * SetConsentId stores the id that GetScope turns into the scope the base class reads; until it is
 * set, Scope is null. Every endpoint is built by appending a path to the configured ApiUri.
 */
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Accounts;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Consents;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Payments;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Transactions;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic;
using Sollaren.BankAgregator.ClientProviders.Clients.Base.OAuth2;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.Pain.V03;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Interfaces;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank;

public class TatraBankClient : OAuth2BankClient<IConfiguration>, ITatraBankClient
{
    /// <summary>
    /// Page size sent with the first transaction request; later pages come from the bank's next
    /// links.
    /// </summary>
    private const int PageSize = 50;
    /// <summary>
    /// Null until SetConsentId runs; GetScope returns null while it is null or empty.
    /// </summary>
    private string? _consetId;

    protected override string? Scope => GetScope();

    public TatraBankClient(IConfiguration configuration, IDateTimeService dateTimeService,
        IBankHttpClientFactory bankHttpClientFactory, ILogger<TatraBankClient> logger)
        : base(configuration, dateTimeService, bankHttpClientFactory, logger)
    {
    }

    /// <summary>
    /// The base checks run first, and then both scope names must be non-empty, because GetScope and
    /// the client-credentials token request use them.
    /// </summary>
    protected override void ValidateConfiguration()
    {
        base.ValidateConfiguration();
        if (string.IsNullOrEmpty(Configuration.Scope_PremiumAis))
        {
            throw new ConfigurationException("Scope_PremiumAis");
        }

        if (string.IsNullOrEmpty(Configuration.Scope_PremiumPis))
        {
            throw new ConfigurationException("Scope_PremiumPis");
        }
    }

    /// <summary>
    /// Basic authentication with client id and secret is added only for refresh-token requests;
    /// other token requests leave the client as it is.
    /// </summary>
    protected override void AutorizeOAuthClient(IBankHttpClient bankHttpClient, bool forRefreshToken)
    {
        if (forRefreshToken)
        {
            SetBankHttpClientBasicAuthentication(bankHttpClient);
        }
    }

    /// <summary>
    /// Set consent id from bank (bank login info)
    /// </summary>
    /// <param name="consentId"></param>
    public void SetConsentId(string consentId)
    {
        _consetId = consentId;
    }

    /// <summary>
    /// Get consent info
    /// </summary>
    /// <param name="consentId"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public Task<GetConsentsResponse?> GetConsentAsync(Guid consentId, CancellationToken cancellationToken)
    {
        // The consent endpoints are called with a client-credentials token rather than the user's
        // token.
        return AutorizeWithClientCredentialsAsync(async (bankHttpClient, ct) =>
        {
            LogInformation($"Getting consent '{consentId}'");
            SetDefaultHeaders(bankHttpClient);
            Uri uri = new Uri($"{Configuration.ApiUri}/v3/consents/{consentId}");

            HttpResponseMessage responseMessage = await bankHttpClient.GetAsync(uri, ct);
            // Success with an empty or null JSON body throws, so a null result can only mean 404.
            if (responseMessage.IsSuccessStatusCode)
            {
                return await responseMessage.Content.ReadFromJsonAsync<GetConsentsResponse>(ct) ??
                       throw new Exception("Cannot get consents from response");
            }

            // A missing consent is reported as null so callers can tell it apart from other
            // failures, which throw with the status code.
            if (responseMessage.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }

            throw new Exception($"Cannot get consent response (code: {responseMessage.StatusCode})");
        }, cancellationToken);
    }

    /// <summary>
    /// Create new consent for bank
    /// </summary>
    /// <param name="cancellationToken"></param>
    /// <returns>Returns consentId</returns>
    public Task<Guid> CreateConsentAsync(CancellationToken cancellationToken)
    {
        return AutorizeWithClientCredentialsAsync(async (httpClient, ct) =>
        {
            LogInformation("Creating consent");

            SetDefaultHeaders(httpClient);
            Uri uri = new Uri($"{Configuration.ApiUri}/v3/consents");
            // The combined service indicator is always sent as true.
            PostConsents postConsents = new()
            {
                CombinedServiceIndicator = true
            };

            HttpResponseMessage responseMessage = await httpClient.PostAsJsonAsync(uri, postConsents, ct);
            // Any non-success status throws HttpRequestException before the body is read.
            responseMessage.EnsureSuccessStatusCode();
            PostConsentsResponse response = await responseMessage.Content.ReadFromJsonAsync<PostConsentsResponse>(ct) ??
                                            throw new Exception("Cannot get consentId from response");
            LogInformation($"Granted consentId ('{response.ConsentId}')");
            return response.ConsentId;
        }, cancellationToken);
    }

    /// <summary>
    /// Get accounts list
    /// </summary>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public async Task<IEnumerable<Account>> GetAccountsAsync(CancellationToken cancellationToken)
    {
        // GetJsonApiAsync throws when the body deserializes to null.
        GetAccountsResponse? response = await GetJsonApiAsync<GetAccountsResponse>(GetApiUri("v3/accounts"), cancellationToken);
        return response.Accounts;
    }

    /// <summary>
    /// Get Transaction for account id in select time
    /// </summary>
    /// <param name="accountId"></param>
    /// <param name="from"></param>
    /// <param name="to"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public async Task<IEnumerable<TransactionDetail>> GetTransactionsAsync(string accountId, DateTime from, DateTime to, CancellationToken cancellationToken)
    {
        List<TransactionDetail> results = new();
        // Only the date part is sent, so the time of day in from and to is dropped and both bounds
        // cover whole days.
        string dateFrom = from.ToString("yyyy-MM-dd");
        string dateTo = to.ToString("yyyy-MM-dd");
        // Only booked transactions are requested.
        string requestUri = $"v3/accounts/{accountId}/transactions?dateFrom={dateFrom}&dateTo={dateTo}&bookingStatus=booked&pageSize={PageSize}";

        GetTransactionsResponse? response = await GetTransactionsResponseAsync(GetApiUri(requestUri), cancellationToken);
        // Follows the next links page by page and appends each page's transactions until a page
        // has no next href.
        while (response != null)
        {
            results.AddRange(response.Transactions);
            string? nextUri = response.Links?.Next?.Href;

            if (string.IsNullOrEmpty(nextUri))
            {
                break;
            }
            // The next href is used as an absolute URI, not appended to ApiUri.
            response = await GetTransactionsResponseAsync(new Uri(nextUri), cancellationToken);
        }

        return results;
    }

    private Task<GetTransactionsResponse?> GetTransactionsResponseAsync(Uri uri, CancellationToken cancellationToken)
    {
        return GetJsonApiAsync<GetTransactionsResponse>(uri, cancellationToken);
    }

    /// <summary>
    /// Post payment
    /// </summary>
    /// <param name="document"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public async Task<(string, System.Net.HttpStatusCode)> PostBulkPaymentsAsync(Document document, CancellationToken cancellationToken)
    {
        // A namespace list holding only the empty name keeps the serializer from adding its
        // default xsi and xsd declarations to the root element.
        XmlSerializerNamespaces ns = new(new[] { XmlQualifiedName.Empty });
        XmlSerializer serializer = new(typeof(Document));
        XmlWriterSettings settings = new()
        {
            Indent = true,
            OmitXmlDeclaration = true,
        };

        // The XML is collected in memory; disposing the writer flushes it into sww before ToString
        // reads it.
        StringWriter sww = new StringWriter();

        using (var writer = XmlWriter.Create(sww, settings))
        {
            serializer.Serialize(writer, document, ns);
        }

        var xml = sww.ToString();
        // The pain document is posted as raw XML, not JSON.
        var content = new StringContent(xml, new MediaTypeHeaderValue("application/xml"));

        // For bulk payments GetPaymentsUri ignores the payment type, so the default value has no
        // effect; the result is v3/bulk-payments/pain.001-sepa-credit-transfers.
        var uri = GetPaymentsUri(3, PaymentOrderPaymentService.BulkPayment, default);


        // Returns the response text and status code without checking for success.
        return await PostApiAsync(uri, content, cancellationToken);
    }
    public async Task<(string, System.Net.HttpStatusCode)> PostPaymentAsync(PaymentType paymentType, PostPaymentInitiation postPaymentInitiation, CancellationToken cancellationToken)
    {
        // A SEPA payment goes to v3/payments/sepa-credit-transfers; every other type goes to
        // cross-border-credit-transfers.
        Uri uri = GetPaymentsUri(3, PaymentOrderPaymentService.OneTimePayment, paymentType);
        return await PostAsJsonApiAsync(uri, postPaymentInitiation, cancellationToken);
    }

    /// <summary>
    /// Get payment authorization status
    /// </summary>
    /// <param name="paymentService"></param>
    /// <param name="paymentType"></param>
    /// <param name="paymentId"></param>
    /// <param name="authorizationId"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public async Task<string?> GetPaymentAuthorizationStatusAsync(PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, string authorizationId, CancellationToken cancellationToken)
    {
        // Authorization status uses version 1 of the payments path, unlike the version 3 used by
        // the other payment calls.
        Uri uri = new Uri($"{GetPaymentsUri(1, paymentService, paymentType)}/{paymentId}/authorizations/{authorizationId}");

        return await GetApiAsync(uri, cancellationToken);
    }

    /// <summary>
    /// Get payment status
    /// </summary>
    /// <param name="paymentService"></param>
    /// <param name="paymentType"></param>
    /// <param name="paymentId"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public async Task<string?> GetPaymentStatusAsync(PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, CancellationToken cancellationToken)
    {
        Uri uri = new Uri($"{GetPaymentsUri(3, paymentService, paymentType)}/{paymentId}/status");

        return await GetApiAsync(uri, cancellationToken);
    }

    /// <summary>
    /// Example: version 3, OneTimePayment and SepaPayment give
    /// {ApiUri}/v3/payments/sepa-credit-transfers; BulkPayment gives
    /// v3/bulk-payments/pain.001-sepa-credit-transfers whatever the type is.
    /// </summary>
    private Uri GetPaymentsUri(int version, PaymentOrderPaymentService paymentService, PaymentType paymentType)
    {
        string servicePath = paymentService switch
        {
            PaymentOrderPaymentService.BulkPayment => "bulk-payments",
            _ => "payments"
        };

        string typePath = paymentService switch
        {
            PaymentOrderPaymentService.BulkPayment => "pain.001-sepa-credit-transfers",
            _ => paymentType switch
            {
                PaymentType.SepaPayment => "sepa-credit-transfers",
                _ => "cross-border-credit-transfers"
            }
        };

        return GetApiUri($"v{version}/{servicePath}/{typePath}");
    }

    /// <summary>
    /// Each call creates and disposes its own client and requests a new token, so no token is
    /// reused across calls. The client lives until the operation's task finishes.
    /// </summary>
    private async Task<T> AutorizeWithClientCredentialsAsync<T>(Func<IBankHttpClient, CancellationToken, Task<T>> operationFunc, CancellationToken cancellationToken)
    {
        using IBankHttpClient bankHttpClient = HttpClientFactory.CreateHttpClient();

        LogInformation("Autorize with client credentials");
        // autorize using basic authentication
        SetBankHttpClientBasicAuthentication(bankHttpClient);

        // The token is requested with the AIS scope only, not the PIS scope.
        FormUrlEncodedContent content = new FormUrlEncodedContent(new[]
        {
            new KeyValuePair<string, string>("grant_type", "client_credentials"),
            new KeyValuePair<string, string>("scope", Configuration.Scope_PremiumAis)
        });

        var responseMessage = await bankHttpClient.PostAsync(Configuration.TokenUri, content, cancellationToken);
        // A failed token request throws here, so the operation never runs without a token.
        responseMessage.EnsureSuccessStatusCode();

        OAuth2TokenResponse token = await responseMessage.Content.ReadFromJsonAsync<OAuth2TokenResponse>(cancellationToken) ?? throw new Exception("Cannot get access token from client credentials");
        // add access token to header
        bankHttpClient.SetAuthenticationHeader(new AuthenticationHeaderValue("Bearer", token.AccessToken));

        LogInformation("Client credentials token granted");

        // The bearer header set above takes the place of the Basic header for the operation's
        // requests.
        return await operationFunc(bankHttpClient, cancellationToken);
    }

    /// <summary>
    /// Example: with consent id c1 and the configured scope names, the result is "PREMIUM_AIS:c1
    /// PREMIUM_PIS:c1", a space-separated list of scope:consent pairs.
    /// </summary>
    private string? GetScope()
    {
        string[] scopes = new[]
        {
            Configuration.Scope_PremiumAis,
            Configuration.Scope_PremiumPis,
        };

        if (!string.IsNullOrEmpty(_consetId))
        {
            return string.Join(" ", scopes.Select(s => $"{s}:{_consetId}"));
        }

        return null;
    }

    /// <summary>
    /// Plain string concatenation, so requestUri carries no leading slash and may include a query
    /// string.
    /// </summary>
    private Uri GetApiUri(string requestUri) => new Uri($"{Configuration.ApiUri}/{requestUri}");
    private Task<string?> GetApiAsync(Uri uri, CancellationToken cancellationToken) => GetAsync(uri, GetDefaultHeaders(), cancellationToken);
    private async Task<T> GetJsonApiAsync<T>(Uri uri, CancellationToken cancellationToken) =>
        await GetJsonAsync<T>(uri, GetDefaultHeaders(), cancellationToken) ?? throw new Exception("Cannot get response from json");

    private Task<(string?, System.Net.HttpStatusCode)> PostAsJsonApiAsync<T>(Uri uri, T postValue, CancellationToken cancellationToken) => PostAsJsonGetTextAsync(uri, postValue, GetDefaultHeaders(), cancellationToken);

    private Task<(string?, System.Net.HttpStatusCode)> PostApiAsync(Uri uri, HttpContent content, CancellationToken cancellationToken) => PostAsync(uri, content, GetDefaultHeaders(), cancellationToken);

    /// <summary>
    /// The headers become defaults on this client only, so they go with every request it sends.
    /// </summary>
    private static void SetDefaultHeaders(IBankHttpClient bankHttpClient)
    {
        foreach (KeyValuePair<string, string> header in GetDefaultHeaders())
        {
            bankHttpClient.AddDefaultHeader(header.Key, header.Value);
        }
    }

    /// <summary>
    /// Builds a new dictionary on every call, so each request or client gets a fresh X-Request-ID.
    /// </summary>
    private static IDictionary<string, string> GetDefaultHeaders() => new Dictionary<string, string>
    {
        { "X-Request-ID", Guid.NewGuid().ToString() },
        { "PSU-Application", "Sollaren" },
    };

    private void SetBankHttpClientBasicAuthentication(IBankHttpClient bankHttpClient)
    {
        bankHttpClient.SetAuthenticationHeader(GetBasicAuthentication());
    }

    private AuthenticationHeaderValue GetBasicAuthentication()
    {
        // The client id and secret are joined with a colon and UTF-8 encoded before base64, as the
        // HTTP Basic scheme expects.
        string encoded = ToBase64($"{Configuration.ClientId}:{Configuration.ClientSecret}");
        return new AuthenticationHeaderValue("Basic", encoded);
    }

    private static string ToBase64(string value) => Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
}
