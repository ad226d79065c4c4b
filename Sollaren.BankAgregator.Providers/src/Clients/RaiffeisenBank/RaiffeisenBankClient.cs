/*
 * Talks to the bank's REST API: it uploads payment batches, reads batch status, pages through
 * transactions and statements, and downloads one statement as a stream. SEPA orders are serialized
 * from a document model to UTF-8 XML, while CFD and CFA batches are passed through as text encoded
 * in ISO-8859-2. Every request appends a relative path to BaseApiUri, which is taken from
 * Configuration.Host. The overrides give each created HTTP client a client-id header and a fresh
 * request-id header, and they turn a null or non-success response into bank exceptions.
 * InvokeApiOperationAsync rewraps those exceptions as BankCommunicationException for the
 * operations run through it.
 */
using System.Net.Http.Json;
using System.Text;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Base.Certificate;
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Exceptions;
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Statements;
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.Pain.V03;
using System.Xml.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank;

public class RaiffeisenBankClient : CertificateBankClient<Interfaces.IConfiguration>, IRaiffeisenBankClient
{
    /// <summary>
    /// Placeholders are account, currency, from and to. The query string is already open here, so
    /// paging later adds "&amp;page=".
    /// </summary>
    private const string TransactionsUrl = "accounts/{0}/{1}/transactions?from={2}&to={3}";

    private const string StatementsUrl = "accounts/statements";
    private const string StatementDownloadUrl = "accounts/statements/download";
    private const string PaymentsUrl = "payments/batches";

    private readonly IDateTimeService _dateTimeService;
    /// <summary>
    /// Taken straight from the provider instance, so the code page works without registering the
    /// provider globally. It is used for the CFD and CFA uploads.
    /// </summary>
    private static readonly Encoding ISO_8859_2 = CodePagesEncodingProvider.Instance.GetEncoding("ISO-8859-2");

    /// <summary>
    /// A new Uri is built on each access. The host has a trailing slash, so appending a relative
    /// path such as "payments/batches" yields the full endpoint.
    /// </summary>
    public System.Uri BaseApiUri => new(Configuration.Host);

    public RaiffeisenBankClient(Interfaces.IConfiguration configuration, IBankHttpClientFactory bankHttpClientFactory, IDateTimeService dateTimeService, Microsoft.Extensions.Logging.ILogger<RaiffeisenBankClient> logger)
        : base(configuration, bankHttpClientFactory, logger)
    {
        _dateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));
    }

    public Task<string> PostSepaPaymentsBatches(Document sepaV3PaymentOrders, CancellationToken cToken)
    {
        // The XmlWriter's using block ends before stringWriter.ToString() is read. That disposes
        // and flushes the writer, so the returned text is complete.
        using var stringWriter = new StringWriter();
        var serializer = new XmlSerializer(typeof(Document));
        // No XML declaration: a StringWriter's would name UTF-16 for a text sent as UTF-8.
        using (var xmlWriter = System.Xml.XmlWriter.Create(stringWriter, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true }))
            serializer.Serialize(xmlWriter, sepaV3PaymentOrders);

        return PostPaymentsBatches(PaymentType.SepaPayment, stringWriter.ToString(), Encoding.UTF8, cToken);
    }

    public Task<string> PostCfdPaymentsBatches(string cfdString, CancellationToken cToken)
    {
        return PostPaymentsBatches(PaymentType.DomesticPayment, cfdString, ISO_8859_2, cToken);
    }

    public Task<string> PostCfaPaymentsBatches(string cfaString, CancellationToken cToken)
    {
        return PostPaymentsBatches(PaymentType.ForeignPayment, cfaString, ISO_8859_2, cToken);
    }

    /// <summary>
    /// The headers are built before the deferred lambda. The batch timestamp is therefore fixed at
    /// call time, and an unmapped payment type throws here before any request is made, outside the
    /// exception wrapping.
    /// </summary>
    private Task<string> PostPaymentsBatches(PaymentType paymentType, string postData, Encoding encoding, CancellationToken cToken)
    {
        var headerValues = new Dictionary<string, string>
        {
            { "Batch-Import-Format", GetPaymentImportFormat(paymentType) },
            { "Batch-Name", GetPaymentBatchName(paymentType) }
        };
        return InvokeApiOperationAsync(
            async () =>
            {
                var uri = new Uri($"{BaseApiUri}{PaymentsUrl}");
                return await PostAsTextAsync(uri, postData, encoding, headerValues, cToken);
            }
        );
    }

    public Task<string> GetPaymentOrdersStatusAsync(string batchFileId, CancellationToken cToken) =>
        InvokeApiOperationAsync(async () =>
            {
                // The batch id is appended to the path as given, without escaping.
                var uri = new Uri($"{BaseApiUri}{PaymentsUrl}/{batchFileId}");
                return await GetAsync(uri, null, cToken);
            }
        );

    public Task<IEnumerable<Transaction>> GetTransactionsAsync(string accountNumber,
        string currencyCode, DateTimeOffset from, DateTimeOffset to, CancellationToken cToken)
    {
        // Leading zeros are stripped, so "000123456" becomes "123456".
        var trimmedAccountNumber = NormalizeAccountNumber(accountNumber);

        var fromStr = GetDateTimeOffsetStr(from);
        var toStr = GetDateTimeOffsetStr(to);

        // string.Format inserts the values unescaped and yields a relative path; the base URI is
        // prepended later in GetApiAsync.
        var uri = string.Format(TransactionsUrl, trimmedAccountNumber, currencyCode, fromStr, toStr);

        return InvokeApiOperationAsync(() => GetAllTransactions(uri, cToken)
            );
    }

    public Task<IEnumerable<Statement>> GetStatementsAsync(string accountNumber, string currencyCode,
        DateOnly from, DateOnly to, CancellationToken cToken)
    {
        var trimmedAccountNumber = NormalizeAccountNumber(accountNumber);

        var statementRequest = new StatementRequest
        {
            AccountNumber = trimmedAccountNumber,
            DateFrom = from,
            DateTo = to,
            Currency = currencyCode,
            StatementLine = "MAIN"
        };

        return InvokeApiOperationAsync(() => GetAllStatements(StatementsUrl, statementRequest, cToken)
            );
    }

    public async Task<Stream> DownloadStatementAsync(Guid statementId, string accountNumber, string currency,
        CancellationToken cToken)
    {
        var trimmedAccountNumber = NormalizeAccountNumber(accountNumber);

        var request = new DownloadStatementRequest
        {
            StatementId = statementId,
            AccountNumber = trimmedAccountNumber,
            Currency = currency,
            StatementFormat = "xml"
        };

        // The statement download is requested in Czech, as XML (see StatementFormat above).
        var headerValues = new Dictionary<string, string> { { "Accept-Language", "cs" } };
        return await PostApiAsync(StatementDownloadUrl, request, headerValues, cToken);
    }

    protected override void ValidateConfiguration()
    {
        base.ValidateConfiguration();

        // Host is checked only for null. ClientId must also be non-empty.
        if (Configuration.Host == null)
        {
            throw new ConfigurationException(nameof(ProductionConfiguration.Host));
        }

        if (string.IsNullOrEmpty(Configuration.ClientId))
        {
            throw new ConfigurationException(nameof(ProductionConfiguration.ClientId));
        }
    }

    protected override async Task<IBankHttpClient> CreateBankHttpClientAsync(IDictionary<string, string>? headerValues = null)
    {
        // A new GUID is generated for each created client. It is both logged and sent as
        // X-Request-Id, so a log entry can be matched to the bank-side request.
        var requestId = Guid.NewGuid().ToString();
        LogInformation($"Start request '{requestId}'");

        var bankHttpClient = await base.CreateBankHttpClientAsync(headerValues);
        bankHttpClient.AddDefaultHeader("X-IBM-Client-Id", Configuration.ClientId);
        bankHttpClient.AddDefaultHeader("X-Request-Id", requestId);
        return bankHttpClient;
    }

    protected override async Task HandleResponseAsync(HttpResponseMessage? response, CancellationToken cancellationToken)
    {
        if (response == null)
        {
            throw new RaiffeisenBankException("Empty bank response");
        }

        // A non-success status carries the raw response body and the status code in the exception.
        // A successful response passes through untouched.
        if (!response.IsSuccessStatusCode)
        {
            throw new RaiffeisenBankErrorsException(await response.Content.ReadAsStringAsync(cancellationToken), response.StatusCode);
        }
    }

    private string GetDateTimeOffsetStr(DateTimeOffset dateTimeOffset)
    {
        // Only an exact midnight, including zero milliseconds, is sent as a bare date such as
        // "yyyy-MM-dd". Any other time uses the sortable format plus ".0Z", so 14:30:05 is sent as
        // "yyyy-MM-ddT14:30:05.0Z".
        if (dateTimeOffset.TimeOfDay == TimeSpan.Zero)
        {
            return dateTimeOffset.ToString("yyyy-MM-dd");
        }
        else
        {
            return dateTimeOffset.ToString("s") + ".0Z";
        }
    }

    private Task<IEnumerable<Transaction>> GetAllTransactions(string uri, CancellationToken cancellationToken)
    {
        async Task<PageResult<Transaction>> LoadPageFromBank(long page)
        {
            var transactionList = await GetApiAsync<TransactionList>($"{uri}&page={page}",
                cancellationToken);
            return new PageResult<Transaction>
            {
                HasNextPage = transactionList?.LastPage == false,
                NextPage = page + 1,
                Result = transactionList?.Transactions ?? Enumerable.Empty<Transaction>()
            };
        }

        // Paging starts at page 1, with the page loader handed to GetAllPagesAsync.
        return GetAllPagesAsync(LoadPageFromBank, 1, cancellationToken);
    }

    private Task<IEnumerable<Statement>> GetAllStatements(string uri, StatementRequest statementRequest, CancellationToken cToken)
    {
        async Task<PageResult<Statement>> LoadPageFromBank(long page)
        {
            var statementsList = await PostApiAsync<StatementRequest, StatementsList>(
                $"{uri}?page={page}&size=100", statementRequest, cancellationToken: cToken);
            PageResult<Statement> pageResult = new()
            {
                HasNextPage = statementsList?.Last == false,
                NextPage = page + 1
            };
            pageResult.Result = statementsList?.Statements ?? Enumerable.Empty<Statement>();
            return pageResult;
        }

        return GetAllPagesAsync(LoadPageFromBank, 1, cToken);
    }

    private Task<TResult> GetApiAsync<TResult>(string uri, CancellationToken cancellationToken)
    {
        var fullUri = $"{BaseApiUri}{uri}";
        // Sent with no extra headers, and the JSON body is deserialized into TResult.
        return GetJsonAsync<TResult>(new System.Uri(fullUri), null, cancellationToken: cancellationToken);
    }

    private async Task<TResult> PostApiAsync<TPostValue, TResult>(string uri, TPostValue postValue,
        IDictionary<string, string>? headerValues = null, CancellationToken cancellationToken = default)
    {
        var fullUri = $"{BaseApiUri}{uri}";
        return await PostAsJsonGetJsonAsync<TPostValue, TResult>(
            new Uri(fullUri),
            postValue,
            headerValues,
            cancellationToken);
    }

    /// <summary>
    /// This overload differs from the one above only in returning the raw response stream instead
    /// of deserialized JSON.
    /// </summary>
    private Task<Stream> PostApiAsync<TPostValue>(string uri, TPostValue postValue,
        IDictionary<string, string>? headerValues = null, CancellationToken cancellationToken = default)
    {
        var fullUri = $"{BaseApiUri}{uri}";
        return PostAsJsonGetStreamAsync(
            new Uri(fullUri),
            postValue,
            headerValues,
            cancellationToken);
    }

    /// <summary>
    /// Only the two bank exception types are rewrapped, tagged with the bank. Any other exception,
    /// such as cancellation, propagates unchanged.
    /// </summary>
    private static async Task<TResult> InvokeApiOperationAsync<TResult>(Func<Task<TResult>> operation)
    {
        try
        {
            return await operation.Invoke();
        }
        catch (RaiffeisenBankErrorsException e)
        {
            throw new BankCommunicationException(Banks.Raiffeisenbank, e);
        }
        catch (RaiffeisenBankException e)
        {
            throw new BankCommunicationException(Banks.Raiffeisenbank, e);
        }
    }

    private static string NormalizeAccountNumber(string accountNumber)
    {
        // A null number throws on TrimStart. An all-zero number becomes an empty string.
        return accountNumber.TrimStart('0');
    }

    private string GetPaymentBatchName(PaymentType paymentType) =>
        $"Payments_{_dateTimeService.UtcNow:yyyy_MM_dd_HH_mm_ss}.{GetPaymentImportFormat(paymentType)}";

    private string GetPaymentImportFormat(PaymentType paymentType)
    {
        return paymentType switch
        {
            PaymentType.DomesticPayment => "CFD",
            PaymentType.SepaPayment => "SEPA-XML",
            PaymentType.ForeignPayment => "CFA",
            _ => throw new Exception("Cannot convert paymentType to extension")
        };
    }
}
