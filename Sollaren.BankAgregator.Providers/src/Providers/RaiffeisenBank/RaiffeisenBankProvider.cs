/*
 * Adapts the shared certificate-based provider to one bank. Each operation that talks to the bank
 * first authenticates the account, then calls the bank client and either maps the reply or wraps
 * it raw in a result object. Payment batches are routed by payment type. Statements are found by
 * listing a year's statements, picking the one whose number and formats match, then downloading
 * and deserializing its XML. The remaining overrides throw BankOperationNotSupportedException.
 */
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Exceptions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Statements;
using Sollaren.BankAgregator.Providers.Clients.SharedModels;
using Sollaren.BankAgregator.Providers.Interfaces;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;
using Sollaren.BankAgregator.Providers.Interfaces.Providers;
using Sollaren.BankAgregator.Providers.Providers.Base;
using System.Threading;
using System.Xml.Serialization;

namespace Sollaren.BankAgregator.Providers.Providers.RaiffeisenBank;

public class RaiffeisenBankProvider
    : CertificateProvider<IRaiffeisenBankClient, IRaiffeisenBankMapper>, IRaiffeisenBankProvider
{
    #region Constructors

    #pragma warning disable CS8618
    /// <summary>
    /// Only forwards every dependency to the base class; this type adds no state of its own.
    /// </summary>
    public RaiffeisenBankProvider(IRaiffeisenBankMapper mapper, IRaiffeisenBankClient bankClient,
        IDataProvider dataProvider, IDateTimeService dateTimeService, ILogger<RaiffeisenBankProvider> logger)
        : base(mapper, bankClient, dataProvider, dateTimeService, logger)
    {
    }
    #pragma warning restore CS8618

    #endregion

    #region IRaiffeisenBankProvider implementation

    /// <summary>
    /// Passed to each payment mapper call so the mapped batch is built for this bank.
    /// </summary>
    protected override Banks RegistrationBank => Banks.Raiffeisenbank;

    public override async Task<IEnumerable<PaymentOrderResult>> CreatePaymentOrderAsync(Account account, IEnumerable<PaymentOrder> paymentOrders, PaymentOrderPaymentService paymentService, CancellationToken cancellationToken)
    {
        // The session for this account is set up before any client call, as in every other
        // bank-calling method here.
        await AuthenticateAsync(account.Id, cancellationToken);

        // Only the first item of the first order picks the endpoint, so the whole batch goes
        // through one route; an empty collection makes First() throw InvalidOperationException.
        var paymentType = paymentOrders.First().Items.First().PaymentType;

        // SEPA orders are mapped to a V3 model, while domestic and foreign orders are mapped to
        // strings; any other type throws before anything is sent, and the bank's reply is kept as
        // a raw string.
        string data = paymentType switch
        {
            PaymentType.SepaPayment => await BankClient.PostSepaPaymentsBatches(Mapper.MapPaymentOrdersToSepaV3(RegistrationBank, paymentOrders), cancellationToken),
            PaymentType.DomesticPayment => await BankClient.PostCfdPaymentsBatches(Mapper.MapPaymentOrdersToCfdString(RegistrationBank, paymentOrders), cancellationToken),
            PaymentType.ForeignPayment => await BankClient.PostCfaPaymentsBatches(Mapper.MapPaymentOrdersToCfaString(RegistrationBank, paymentOrders), cancellationToken),
            _ => throw new Exception($"Cannot detect POST payments batches operation (PaymentType: {paymentType})")
        };

        // The whole batch yields one result holding one item with the raw reply, not one result
        // per order.
        var result = new PaymentOrderResult
        {
            Items = new[]
            {
                new PaymentOrderItemResult()
                {
                    Data = data
                }
            }
        };

        return new[] { result };
    }

    public override Task<PaymentOrderAuthorizationResult> CreatePaymentOrderAuthAsync(Account account, IEnumerable<PaymentOrderAuthorization> paymentOrderAuthorizations, CancellationToken cancellationToken)
        => throw new BankOperationNotSupportedException(nameof(CreatePaymentOrderAuthAsync));

    public override async Task<AccountTransactions> GetTransactionsAsync(Account account, DateTimeOffset from, DateTimeOffset to, CancellationToken cancellationToken)
    {
        await AuthenticateAsync(account.Id, cancellationToken);

        var currency = account.Currency;
        // The account's own currency selects which currency's transactions are fetched for the
        // account number.
        var transactions = await BankClient.GetTransactionsAsync(account.AccountNumber, currency, from, to, cancellationToken);

        // The mapper gets the account identifiers and the requested range so the result can be
        // labelled with them.
        return Mapper.MapAccountTransactions(transactions, account.AccountNumber, account.BankCode, account.Iban, account.Bic, account.Currency, from, to);
    }

    public override Task<AccountTransactions> GetLastTransactionsAsync(Account account, CancellationToken cToken)
        => throw new BankOperationNotSupportedException(nameof(GetLastTransactionsAsync));

    public override async Task<PaymentOrderStatusResult> GetPaymentOrderStatusAsync(Account account, PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, CancellationToken cancellationToken)
    {
        await AuthenticateAsync(account.Id, cancellationToken);

        // The status is looked up by paymentId alone, and the bank's reply is passed back unparsed
        // in Data.
        var data = await BankClient.GetPaymentOrdersStatusAsync(paymentId, cancellationToken);

        return new PaymentOrderStatusResult {
            Data = data
        };
    }

    public override Task<PaymentOrderAuthStatusResult> GetPaymentOrderAuthStatusAsync(Account account, PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, string authorizationId, CancellationToken cancellationToken)
        => throw new BankOperationNotSupportedException(nameof(GetPaymentOrderAuthStatusAsync));

    public override async Task<IEnumerable<AccountStatements>> GetStatementsAsync(Account account, int year, AccountStatementPeriod period, int sequence, DateOnly date, DateTimeOffset from, DateTimeOffset to, StatementFormat format, CancellationToken cToken)
    {
        await AuthenticateAsync(account.Id, cToken);

        // The listing spans the whole requested year; for the current year, toDate is clamped to
        // today's UTC date so the range never ends in the future.
        var fromDate = new DateOnly(year, 1, 1);
        var toDate = new DateOnly(year, 12, 31);
        var today = DateOnly.FromDateTime(DateTimeService.UtcNow);

        if (toDate > today)
        {
            toDate = today;
        }

        // Both bank calls for statements go through the base helper TryBankCommunicationAsync
        // rather than calling the client directly.
        var statements = await TryBankCommunicationAsync(
            () => BankClient.GetStatementsAsync(account.AccountNumber, account.Currency, fromDate, toDate, cToken)
        );

        // The statement is chosen by its number, not its dates. For sequence 3, a number of "3/"
        // followed by the requested year matches, and so does "03/…". It must also offer an XML
        // format, and the first match in listing order wins.
        var validStatement = statements.FirstOrDefault(item =>
            IsValidStateNumber(year, sequence, item.StatementNumber) &&
            HasValidFormat(item.StatementFormats)
        );

        if (validStatement == null)
        {
            throw new NoAccountStatementWasFoundException();
        }

        using var xmlStream = await TryBankCommunicationAsync(
            () => BankClient.DownloadStatementAsync(validStatement.StatementId, account.AccountNumber, account.Currency, cToken)
        );

        // A missing stream is reported as a communication failure rather than passed to the
        // serializer.
        if (xmlStream == null)
        {
            throw new BankCommunicationException($"Empty XML stream");
        }

        // Statement XML is read into the Document model, whose BkToCstmrStmt.Stmt part feeds the
        // mapper below.
        var sefializer = new XmlSerializer(typeof(Document));
        var document = (Document?)sefializer.Deserialize(xmlStream);

        if (document == null)
        {
            throw new BankCommunicationException($"XML deserialization failed");
        }

        // The caller's from and to are passed to the mapper, not the year range used for the
        // listing.
        return Mapper.MapAccountStatementsFromSepa(document.BkToCstmrStmt.Stmt, account.AccountNumber, account.BankCode, account.Iban, account.Bic, account.Currency, from, to);
    }

    public override Task<AccountStatements> GetLastStatementsAsync(Account account, StatementFormat format, CancellationToken cancellationToken)
        => throw new BankOperationNotSupportedException(nameof(GetLastStatementsAsync));

    public override Task UpdateLastTransactionsSetAsync(Account account, CancellationToken cancellationToken)
        => throw new BankOperationNotSupportedException(nameof(UpdateLastTransactionsSetAsync));

    #endregion

    #region Private methods

    /// <summary>
    /// Expects "sequence/year". Anything without exactly one slash or with a non-integer part is
    /// rejected. For example, "5/99" gives sequence 5 and year 99, and int.TryParse also accepts
    /// leading zeros and surrounding whitespace.
    /// </summary>
    private bool IsValidStateNumber(int year, int sequence, string stateNumber)
    {
        if (string.IsNullOrWhiteSpace(stateNumber))
        {
            return false;
        }

        var parts = stateNumber.Split('/');

        if (parts.Length != 2)
        {
            return false;
        }

        if (!int.TryParse(parts.First(), out var stateSequence))
        {
            return false;
        }

        if (!int.TryParse(parts.Last(), out var stateYear))
        {
            return false;
        }

        return (year == stateYear) && (sequence == stateSequence);
    }

    private bool HasValidFormat(IEnumerable<string> formats)
    {
        // Blank entries are skipped, and the comparison ignores case, so "XML" and "Xml" both
        // count.
        return formats.Any(item => !string.IsNullOrWhiteSpace(item) && item.Equals("xml", StringComparison.InvariantCultureIgnoreCase));
    }

    #endregion
}
