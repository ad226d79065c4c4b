/*
 * Contract for one bank's OAuth2 client. It reads accounts, transactions and statements, posts
 * single and batch payments, queries payment and authorization status, and returns URLs for
 * authorizing payments. Token handling, refresh and the authorization-changed event come from the
 * OAuth2 base interface. Several calls return raw strings instead of typed models, which leaves
 * interpreting them to the caller.
 */
using System.Net;
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Account;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Statements;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;
using StatementFormat = Sollaren.BankAgregator.Definition.Enums.StatementFormat;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Interfaces;

public interface IErsteClient : IOAuth2BankClient
{
    /// <summary>
    /// Returns the response body together with the HTTP status, so the caller can judge success
    /// from the status code.
    /// </summary>
    Task<(string, HttpStatusCode)> PostPaymentsAsync(SinglePayment postModel, CancellationToken cancellationToken);
    Task<AccountList> GetAccountsAsync(CancellationToken cancellationToken);
    /// <summary>
    /// Takes the bank's own account id and a from/to range, and returns a sequence of transaction
    /// lists rather than a single list.
    /// </summary>
    Task<IEnumerable<TransactionList>> GetTransactionsAsync(string extAccountId, DateTimeOffset from, DateTimeOffset to, CancellationToken cancellationToken);
    /// <summary>
    /// Each tuple pairs a string with the statements found for it; format is the shared Definition
    /// enum, brought in through the alias above.
    /// </summary>
    Task<IEnumerable<(string, IEnumerable<Statement>)>> GetStatementsAsync(string extAccountId, DateTimeOffset from, DateTimeOffset to, StatementFormat format, CancellationToken cancellationToken);
    Task<string> GetPaymentsStatusAsync(string paymentId, CancellationToken cancellationToken);
    Task<string> GetPaymentsAuthStatusAsync(string authorizationId, CancellationToken cancellationToken);
    Task<string> GetBatchPaymentsAuthStatusAsync(string authorizationId, CancellationToken cancellationToken);
    /// <summary>
    /// useWin1250Encoding is optional, so the language requires it to come last, after the
    /// cancellation token.
    /// </summary>
    Task<StatementDownload> GetStatementDownloadAsync(string extAccountId, string accountStatementId, string format, CancellationToken cancellationToken, bool useWin1250Encoding = false);
    /// <summary>
    /// Both the single and batch variants take a sign id and a hash and return the authorization
    /// URL as text.
    /// </summary>
    Task<string> GetObtainAuthorizationUrlSinglePaymentAsync(string signId, string hash, CancellationToken cancellationToken);
    Task<NewBatchPaymentResponse> PostNewBatchPaymentAsync(NewBatchPayment newBatchPayment, CancellationToken cancellationToken);
    Task<string> GetObtainAuthorizationUrlBatchPaymentAsync(string signId, string hash, CancellationToken cancellationToken);
}
