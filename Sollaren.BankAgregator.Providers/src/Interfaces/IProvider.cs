/*
 * Is the per-bank contract for reading statements and transactions and for creating payment orders
 * and querying their status. It extends IDisposable, so whoever obtains an instance disposes it.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Providers.Interfaces;

public interface IProvider : IDisposable
{
    /// <summary>
    /// Takes every statement selector at once (year, period, sequence, date and a from/to range)
    /// plus the output format, and can return several statements.
    /// </summary>
    Task<IEnumerable<AccountStatements>> GetStatementsAsync(Account account, int year, AccountStatementPeriod period, int sequence, DateOnly date, DateTimeOffset from, DateTimeOffset to, StatementFormat format, CancellationToken cancellationToken);
    Task<AccountStatements> GetLastStatementsAsync(Account account, StatementFormat format, CancellationToken cancellationToken);
    Task<AccountTransactions> GetTransactionsAsync(Account account, DateTimeOffset from, DateTimeOffset to, CancellationToken cancellationToken);
    Task<AccountTransactions> GetLastTransactionsAsync(Account account, CancellationToken cancellationToken);
    /// <summary>
    /// Returns no data.
    /// </summary>
    Task UpdateLastTransactionsSetAsync(Account account, CancellationToken cancellationToken);

    /// <summary>
    /// Several orders go in one call and come back as one result per order result entry, all under
    /// a single payment service.
    /// </summary>
    Task<IEnumerable<PaymentOrderResult>> CreatePaymentOrderAsync(Account account, IEnumerable<PaymentOrder> paymentOrders, PaymentOrderPaymentService paymentService, CancellationToken cancellationToken);
    Task<PaymentOrderAuthorizationResult> CreatePaymentOrderAuthAsync(Account account, IEnumerable<PaymentOrderAuthorization> paymentOrderAuthorizations, CancellationToken cancellationToken);
    Task<PaymentOrderStatusResult> GetPaymentOrderStatusAsync(Account account, PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, CancellationToken cancellationToken);
    /// <summary>
    /// The auth status query needs the authorization id in addition to the payment's service, type
    /// and id.
    /// </summary>
    Task<PaymentOrderAuthStatusResult> GetPaymentOrderAuthStatusAsync(Account account, PaymentOrderPaymentService paymentService, PaymentType paymentType, string paymentId, string authorizationId, CancellationToken cancellationToken);
}
