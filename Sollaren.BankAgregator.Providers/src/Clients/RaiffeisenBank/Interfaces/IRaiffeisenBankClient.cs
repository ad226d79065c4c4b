/*
 * Certificate-authenticated client contract for one bank. Payment batches are posted either as a
 * SEPA pain document or as CFD or CFA text. It also covers batch status, transactions, statement
 * lists and statement download.
 */
using Sollaren.BankAgregator.Providers.Clients.Base.Certificate.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Statements;
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.Pain.V03;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Interfaces;

public interface IRaiffeisenBankClient : ICertificateBankClient
{
    Task<string> PostSepaPaymentsBatches(Document sepaV3PaymentOrders, CancellationToken cToken);
    Task<string> PostCfdPaymentsBatches(string cfdString, CancellationToken cToken);
    Task<string> PostCfaPaymentsBatches(string cfaString, CancellationToken cToken);
    Task<string> GetPaymentOrdersStatusAsync(string batchFileId, CancellationToken cToken);
    /// <summary>
    /// Transactions take DateTimeOffset bounds, while statements take DateOnly, so the two queries
    /// differ in precision.
    /// </summary>
    Task<IEnumerable<Transaction>> GetTransactionsAsync(string accountNumber, string currencyCode, DateTimeOffset from, DateTimeOffset to, CancellationToken cToken);
    Task<IEnumerable<Statement>> GetStatementsAsync(string accountNumber, string currencyCode, DateOnly from, DateOnly to, CancellationToken cToken);
    /// <summary>
    /// A statement is identified by its Guid together with the account number and currency, and its
    /// content comes back as a Stream.
    /// </summary>
    Task<Stream> DownloadStatementAsync(Guid statementId, string accountNumber, string currency, CancellationToken cToken);
}
