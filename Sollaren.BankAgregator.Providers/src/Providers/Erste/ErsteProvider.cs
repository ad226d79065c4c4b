/*
 * Connects the aggregator to the bank's API on top of an OAuth2 base provider, covering account
 * discovery at authorization, statements, transactions and payment orders. The public operations
 * that call the bank authenticate the account, call the bank client and pass the raw models to the
 * mapper. Statements take two steps: a listing for the requested calendar year is searched for one
 * matching statement, which is then downloaded as SEPA XML and deserialized, or as ABO text that
 * is parsed and mapped per document. Payment orders become single payments posted concurrently,
 * and authorization uses either a single-payment URL or a newly created batch. The "last
 * statements/transactions" operations are not supported and throw.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Microsoft.Extensions.Logging;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Sollaren.BankAgregator.Definition;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Erste.Exceptions;
using Sollaren.BankAgregator.Providers.Clients.Erste.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Account;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Statements;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;
using Sollaren.BankAgregator.Providers.Clients.SharedModels;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.ABO;
using Sollaren.BankAgregator.Providers.Exceptions;
using Sollaren.BankAgregator.Providers.Interfaces;
using Sollaren.BankAgregator.Providers.Interfaces.Handlers;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;
using Sollaren.BankAgregator.Providers.Interfaces.Providers;
using Sollaren.BankAgregator.Providers.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Providers.Base;
using System.Xml.Serialization;
using Account = Sollaren.BankAgregator.Definition.DomainModels.Account;
using StatementFormat = Sollaren.BankAgregator.Definition.Enums.StatementFormat;
using Statement = Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Statements.Statement;

namespace Sollaren.BankAgregator.Providers.Providers.Erste;

/// <summary> Provides OAUTH authentication for Erste bank. </summary>
public class ErsteProvider :
    OAuth2Provider<IErsteClient, IErsteMapper>,
    IErsteProvider
{
    /// <summary>
    /// Turns downloaded ABO text into ABO documents; used only on the non-XML statement path.
    /// </summary>
    private readonly IAboParserService _aboParserService;
    /// <summary>
    /// Maps each parsed ABO document to domain account statements for the requested account and
    /// date.
    /// </summary>
    private readonly IAboMapper _aboMapper;

    /// <inheritdoc />
    protected override Banks RegistrationBank => Banks.ErsteBank;

    /// <summary>
    /// All dependencies except the two ABO services go to the OAuth2 base class, which supplies
    /// Mapper, BankClient, AuthenticateAsync and the external identification lookup used
    /// throughout.
    /// </summary>
    public ErsteProvider(IErsteMapper mapper,
        IErsteClient client,
        IOAuthCallBackHandler oAuthCallBackHandler,
        IDataProvider dataProvider,
        IDateTimeService dateTimeService,
        IAuthorizationStateService authorizationStateService,
        IAboParserService aboParserService,
        IAboMapper aboMapper,
        ILogger<ErsteProvider> logger) : base(mapper, client, oAuthCallBackHandler, dataProvider, dateTimeService, authorizationStateService, logger)
    {
        // Both ABO services are required up front, so a missing registration fails at construction
        // rather than at the first ABO download.
        _aboParserService = aboParserService ?? throw new System.ArgumentNullException(nameof(aboParserService));
        _aboMapper = aboMapper ?? throw new System.ArgumentNullException(nameof(aboMapper));
    }

    /// <inheritdoc />
    protected override Task AuthorizeReceivedOAuthCodeAsync(AuthGuid oAuthId, Guid[] requestedAccountIds, [NotNull] IAuthorizeResponse authorizeResponse, CancellationToken cancellationToken) =>
        ProcessAuthorizationAsync(
            oAuthId: oAuthId,
            requestedAccountIds: requestedAccountIds,
            authorizeResponse: authorizeResponse,
            externalAccountsResolver: async (ct) =>
            {
                // Once the OAuth code is received, the bank's full account list is fetched and
                // each account is paired with its bank ID, its mapped domain model and the raw
                // bank model, so the base class can match the requested accounts.
                AccountList? accounts = await GetAccountsAsync(ct);
                // If the bank returns no list, or a list without accounts, the resolver yields an
                // empty sequence instead of null. The identification resolver below always reports
                // WithoutConsent with no extra identifiers.
                return accounts?.Accounts?.Select(a => (Id: a.Id, MappedDomainModel: Mapper.MapAccount(a), BankModel: a))
                       ?? Array.Empty<(string, Account, Clients.Erste.Models.Accounts.Account.Account)>();
            },
            externalIdentificationResolver: (bankAccount) =>
                (ExternalIdentificationType.WithoutConsent, null, null),
            cancellationToken: cancellationToken
        );


    /// <summary> Get account statements </summary>
    /// <remarks>
    /// Statement description: A periodic summary of bank activity, showing the user's
    /// incoming and outgoing payments, their transactions, and a summary of the
    /// account balance.
    /// </remarks>
    /// <exception cref="BankCommunicationException">Error during communication with the bank.</exception>
    public override async Task<IEnumerable<AccountStatements>> GetStatementsAsync(Account account, int year, AccountStatementPeriod period, int sequence, DateOnly date, DateTimeOffset from, DateTimeOffset to, StatementFormat format, CancellationToken cancellationToken)
    {
        // The external account identification is loaded before listing, because both the listing
        // and the later download address the bank by its external account ID.
        ExternalIdentification externalIdentification = await GetExternalIdentificationAsync(account.Id, cancellationToken);
        // The listing covers the whole requested year, clipped to the current time, and comes back
        // grouped by format name, with each group holding that format's statements.
        IEnumerable<(string, IEnumerable<Statement>)> statementsList = await GetStatementsListAsync(
                                                                                 accountId: account.Id,
                                                                                 year: year,
                                                                                 format: format,
                                                                                 externalIdentification: externalIdentification,
                                                                                 cancellationToken: cancellationToken);


        // Stays empty until a format group produces a match, and is used only by the ABO download.
        string downloadFormat = string.Empty;
        Statement downloadStatement = null;
        foreach ((string srcFormat, IEnumerable<Statement> srcStatements) in statementsList)
        {
            // Statements with an immediately available format are tried first; the filter keeps
            // only those whose formats are default or archived availability. Periods Week to
            // SixMonths must also match the sequence number, and a daily period must match the
            // start date. The first format group that yields a match wins and its format name is
            // kept for the ABO download.
            downloadStatement = srcStatements
                                .OrderByDescending(a => a.Formats?.Any(f => f.Availability == Availability.Immediate) ?? false)
                                .FirstOrDefault(s =>
                                    s.Year == year &&
                                    s.Period == MapStatementPeriod(period) &&
                                    (period >= AccountStatementPeriod.Week && period <= AccountStatementPeriod.SixMonths ? s.SequenceNumber == sequence : true) &&
                                    (period == AccountStatementPeriod.Day ? s.DateFrom == date : true) &&
                                    s.Formats.Any(f => f.Availability == default || f.Availability == Availability.Archived));
            // When the first match is found, the loop stops and later format groups are not
            // examined, even if they hold a matching statement.
            if (downloadStatement != null)
            {
                downloadFormat = srcFormat;
                break;
            }
        }

        // No group had a statement matching year, period, sequence or day and an allowed
        // availability, so the request fails with a specific not-found exception rather than an
        // empty result.
        if (downloadStatement == null)
            throw new NoAccountStatementWasFoundException();


        // XmlSepa always downloads with the fixed "xml" format, whatever group the statement came
        // from. Every other format downloads as ABO using the matched group's format name.
        return await (format == StatementFormat.XmlSepa ?
            DownloadXmlStatementAsync(externalIdentification, downloadStatement, account, from, to, cancellationToken) :
            DownloadAboStatementAsync(downloadFormat, externalIdentification, downloadStatement, account, date, from, to, cancellationToken));
    }

    /// <inheritdoc />
    public override Task<AccountStatements> GetLastStatementsAsync(Account account, StatementFormat format, CancellationToken cancellationToken)
    {
        throw new BankOperationNotSupportedException(nameof(GetLastStatementsAsync));
    }

    /// <summary>
    /// Authenticates before calling the bank, so the statement search in GetStatementsAsync always
    /// runs with a current token for the account.
    /// </summary>
    private async Task<IEnumerable<(string, IEnumerable<Statement>)>> GetStatementsListAsync(Guid accountId, int year, StatementFormat format,
        ExternalIdentification externalIdentification, CancellationToken cancellationToken)
    {
        (DateTimeOffset from, DateTimeOffset to) = GetYearRange(year);
        await AuthenticateAsync(accountId, cancellationToken);

        // The client's tuples are projected into (format name, statements) pairs, the shape the
        // search loop deconstructs.
        return (await BankClient.GetStatementsAsync(
            externalIdentification.ExtAccountId,
            from,
            to,
            format,
            cancellationToken)).Select(a => (a.Item1, a.Item2));
    }

    /// <summary>
    /// Downloads the chosen statement as XML, deserializes it into the SEPA Document model and maps
    /// its statements to domain statements for the from/to range.
    /// </summary>
    private async Task<IEnumerable<AccountStatements>> DownloadXmlStatementAsync(
        ExternalIdentification externalIdentification, Statement statement, Account account,
        DateTimeOffset from, DateTimeOffset to, CancellationToken cancellationToken)
    {
        // Uses the default encoding; only the ABO path asks for Windows-1250.
        StatementDownload? statementDownload = await DownloadStatementAsync(
            "xml", externalIdentification, statement, cancellationToken);

        // This also covers a missing external account ID, where DownloadStatementAsync returns a
        // null download instead of calling the bank.
        if (string.IsNullOrEmpty(statementDownload?.Data))
            throw new BankCommunicationException("Empty statement XML");

        // The serializer is built for the Document root type; XML that does not match that model
        // throws from Deserialize rather than returning null.
        XmlSerializer serializer = new(typeof(Document));
        Document? doc = (Document?)serializer.Deserialize(new StringReader(statementDownload.Data));

        if (doc == null)
            throw new BankCommunicationException("XML statement parsing invalid");


        // Only the BkToCstmrStmt.Stmt part of the document is mapped, and the account's number,
        // bank code, IBAN, BIC and currency are supplied by the domain account rather than read
        // from the XML.
        return Mapper.MapAccountStatementsFromSepa(doc.BkToCstmrStmt.Stmt,
            account.AccountNumber, account.BankCode, account.Iban, account.Bic, account.Currency,
            from, to);
    }
    
    /// <summary>
    /// Downloads the chosen statement in the matched format name with Windows-1250 decoding, parses
    /// it into ABO documents and maps each document with the requested date.
    /// </summary>
    private async Task<IEnumerable<AccountStatements>> DownloadAboStatementAsync(
        string format,
        ExternalIdentification externalIdentification, Statement statement,
        Account account, DateOnly date,
        DateTimeOffset from, DateTimeOffset to, CancellationToken cancellationToken)
    {

        // The trailing true selects Windows-1250 decoding of the downloaded text.
        StatementDownload? statementDownload = await DownloadStatementAsync(
            format, externalIdentification, statement, cancellationToken, true);
        
        // Empty or missing data stops here before the parser sees it.
        if (string.IsNullOrEmpty(statementDownload?.Data))
            throw new BankCommunicationException("Empty statement ABO");

        IEnumerable<AboDocument> aboDocument;
        try
        {
            // Parser failures surface as AboParseException and are rewrapped with the bank
            // identity, so callers see a single bank-communication exception type.
            aboDocument = await _aboParserService.ParseAsync(statementDownload.Data);
        }
        catch (AboParseException e)
        {
            throw new BankCommunicationException(RegistrationBank, e);
        }

        try
        {
            // ToList forces every mapping to run inside this try. A deferred Select would run
            // later, outside the catch, and mapping errors would escape unwrapped.
            return aboDocument.Select(aboDocument => _aboMapper.MapAbo(account, aboDocument, date)).ToList();
        }
        catch (Exception e)
        {
            throw new BankCommunicationException(RegistrationBank, e);
        }
    }

    /// <summary>
    /// Shared by both download paths. It returns a completed task holding null when the external
    /// account ID is missing, and the callers' empty-data checks turn that into an exception.
    /// </summary>
    private Task<StatementDownload> DownloadStatementAsync(string format,
        ExternalIdentification externalIdentification, Statement statement, CancellationToken cancellationToken, bool useWin1250Encoding = false)
    {
        if (externalIdentification == null || string.IsNullOrWhiteSpace(externalIdentification.ExtAccountId))
            return Task.FromResult((StatementDownload)null);

        // The external account ID and the statement's AccountStatementId together address the file
        // to download, and format is the name the bank expects.
        return BankClient.GetStatementDownloadAsync(
            externalIdentification.ExtAccountId,
            statement.AccountStatementId,
            format,
            cancellationToken, 
            useWin1250Encoding
        );
    }

    /// <inheritdoc />
    public override async Task<AccountTransactions?> GetTransactionsAsync(Account account, DateTimeOffset from, DateTimeOffset to, CancellationToken cancellationToken)
    {
        // Authenticates first, then resolves the external ID. A null identification passes a null
        // account ID to the client.
        await AuthenticateAsync(account.Id, cancellationToken);
            
        ExternalIdentification externalIdentification = await GetExternalIdentificationAsync(account.Id, cancellationToken);

        IEnumerable<TransactionList> transactionList = await BankClient.GetTransactionsAsync(externalIdentification?.ExtAccountId, from, to, cancellationToken);
        // The client returns a sequence of transaction lists. They are flattened into one
        // sequence, with null lists or lists without transactions counted as empty, then mapped
        // with the account's own identifiers and the requested range.
        return Mapper.MapAccountTransactions(transactionList.SelectMany(a => a?.Transactions ?? Array.Empty<Clients.Erste.Models.Accounts.Transaction.Transaction>()), 
            account.AccountNumber, account.BankCode, account.Iban, account.Bic, account.Currency, 
            from, to);
    }

    /// <inheritdoc />
    public override Task<AccountTransactions?> GetLastTransactionsAsync(Account account, CancellationToken cancellationToken)
    {
        throw new BankOperationNotSupportedException(nameof(GetLastTransactionsAsync));
    }

    /// <inheritdoc />
    public override async Task<IEnumerable<PaymentOrderResult>> CreatePaymentOrderAsync(Account account, IEnumerable<PaymentOrder> paymentOrders, PaymentOrderPaymentService paymentService, CancellationToken cancellationToken)
    {
        // One authentication serves every order in the call.
        await AuthenticateAsync(account.Id, cancellationToken);

        var results = new List<PaymentOrderResult>();
        foreach (var paymentOrder in paymentOrders)
        {
            // One domain payment order can map to several bank single payments. Each becomes a
            // separate item in that order's result.
            IEnumerable<SinglePayment> singlePayments = Mapper.MapPaymentOrder(paymentOrder);

            // ToList starts every post at once, so the single payments of one order are sent
            // concurrently. Orders themselves are processed one after another.
            var postTasks = singlePayments
                            .Select(postModel => CreatePaymentOrderItemAsync(postModel, cancellationToken))
                            .ToList();

            // Bank error responses are caught inside each item task, so WhenAll throws only for
            // other failures, such as transport errors or cancellation.
            await Task.WhenAll(postTasks);

            // Every task has already completed, so reading Result does not block. The items keep
            // the same order as the mapped single payments.
            results.Add(new PaymentOrderResult
            {
                Items = postTasks.Select(a => a.Result).ToArray()
            });
        }

        return results;
    }

    /// <summary>
    /// Builds the item result from the outgoing payment first, so an item that fails at the bank
    /// still carries the payment's mapped details.
    /// </summary>
    private async Task<PaymentOrderItemResult> CreatePaymentOrderItemAsync(SinglePayment singlePayment, CancellationToken cancellationToken)
    {
        PaymentOrderItemResult response = Mapper.MapSinglePaymentResponse(singlePayment);
        try
        {
            (string Data, HttpStatusCode Status) result = await BankClient.PostPaymentsAsync(singlePayment, cancellationToken);


            // On success, the HTTP status and raw response body from the bank are copied onto the
            // pre-built result.
            response.Status = result.Status;
            response.Data = result.Data;
        }
        catch (ErsteErrorsException ersteErrors)
        {
            // On a bank error, the mapper writes the error details into the same result object
            // instead of rethrowing, so one failed item does not fail its whole order.
            Mapper.MapSinglePaymentResponse(ersteErrors, response);
        }

        return response;
    }

    /// <inheritdoc />
    public override async Task<PaymentOrderAuthorizationResult> CreatePaymentOrderAuthAsync(Account account, IEnumerable<PaymentOrderAuthorization> paymentOrderAuthorizations, CancellationToken cancellationToken)
    {
        await AuthenticateAsync(account.Id, cancellationToken);

        string? redirectUri = null;
        // Exactly one authorization uses the single-payment sign URL. Zero or several
        // authorizations take the batch branch.
        if (paymentOrderAuthorizations.Count() == 1)
        {
            PaymentOrderAuthorization paymentOrderAuthorization = paymentOrderAuthorizations.First();
            redirectUri = await BankClient.GetObtainAuthorizationUrlSinglePaymentAsync(
                signId: paymentOrderAuthorization.PaymentId,
                hash: paymentOrderAuthorization.Hash,
                cancellationToken);

        }
        else
        {
            // A batch is created from all payment IDs first, because the batch authorization URL
            // needs the sign ID and hash that the bank returns for the new batch. The exchange ID
            // is the first 18 characters of a new GUID's default hyphenated string, which is its
            // first three groups. A null batch response throws.
            NewBatchPaymentResponse batchPaymentResponse = await BankClient.PostNewBatchPaymentAsync(
                new NewBatchPayment
                {
                    ExchangeIdentification = new String(Guid.NewGuid().ToString().Take(18).ToArray()),
                    Payments = paymentOrderAuthorizations.Select(a => a.PaymentId).ToArray()
                }, cancellationToken) ?? throw new Exception("Cannot get batch payment response");

            redirectUri = await BankClient.GetObtainAuthorizationUrlBatchPaymentAsync(
                signId: batchPaymentResponse.SignInfo.SignId,
                hash: batchPaymentResponse.SignInfo.Hash,
                cancellationToken);

        }


        // Only the redirect URL is returned, and the caller sends the user there to sign.
        return new PaymentOrderAuthorizationResult
        {
            Data = redirectUri
        };
    }

    /// <inheritdoc />
    public override async Task<PaymentOrderStatusResult> GetPaymentOrderStatusAsync(Account account, PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, CancellationToken cancellationToken)
    {
        // The bank's status response is passed through as a raw string without mapping.
        await AuthenticateAsync(account.Id, cancellationToken);

        string response = await BankClient.GetPaymentsStatusAsync(
            paymentId,
            cancellationToken);

        return new PaymentOrderStatusResult
        {
            Data = response
        };
    }

    /// <inheritdoc />
    public override async Task<PaymentOrderAuthStatusResult> GetPaymentOrderAuthStatusAsync(Account account, PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, string authorizationId, CancellationToken cancellationToken)
    {
        await AuthenticateAsync(account.Id, cancellationToken);

        string response = null;
        // OneTimePayment queries single-payment authorization status, and every other payment
        // service queries batch authorization status. Both return the raw response string.
        if (paymentService == PaymentOrderPaymentService.OneTimePayment)
        {
            response = await BankClient.GetPaymentsAuthStatusAsync(
                authorizationId: authorizationId,
              cancellationToken);

            return new PaymentOrderAuthStatusResult
            {
                Data = response
            };
        }
        else
        {
            response = await BankClient.GetBatchPaymentsAuthStatusAsync(
                authorizationId: authorizationId,
                cancellationToken);

            return new PaymentOrderAuthStatusResult
            {
                Data = response
            };
        }
    }


    /// <inheritdoc />
    public override Task UpdateLastTransactionsSetAsync(Account account, CancellationToken cancellationToken)
    {
        throw new BankOperationNotSupportedException(nameof(UpdateLastTransactionsSetAsync));
    }

    /// <summary>
    /// For year Y, from is midnight on 1 January of Y and to is one tick before 1 January of Y+1.
    /// For the current year, to is cut back to DateTimeService.UtcNow, so the listing never asks
    /// for future dates.
    /// </summary>
    private (DateTimeOffset from, DateTimeOffset to) GetYearRange(int year)
    {
        DateTime from = new(year, 1, 1);
        DateTime to = from.AddYears(1).AddTicks(-1);

        DateTime maxTo = DateTimeService.UtcNow;
        if (to > maxTo)
            to = maxTo;

        return (from, to);
    }
    /// <summary>
    /// Translates the domain period into the bank's period so listed statements can be compared
    /// directly. Any value outside the six listed periods throws.
    /// </summary>
    private static Period MapStatementPeriod(AccountStatementPeriod period) => period switch
    {
        AccountStatementPeriod.Day => Period.Day,
        AccountStatementPeriod.Week => Period.Week,
        AccountStatementPeriod.Month => Period.Month,
        AccountStatementPeriod.Quater => Period.Quarter,
        AccountStatementPeriod.SixMonths => Period.Half,
        AccountStatementPeriod.Year => Period.Year,
        _ => throw new Exception("Cannot convert period")
    };

    /// <summary>
    /// Returns the bank's full account list. It is used only by the authorization account resolver,
    /// which runs without a per-account AuthenticateAsync call.
    /// </summary>
    private Task<AccountList> GetAccountsAsync(CancellationToken cancellationToken) =>
        BankClient.GetAccountsAsync(cancellationToken);
}
