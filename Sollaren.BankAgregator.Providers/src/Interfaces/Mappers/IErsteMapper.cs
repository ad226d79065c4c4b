/*
 * Adds Erste-specific mapping to the base mapper. Transactions, statements and accounts map from
 * Erste models into domain models. Payment orders map into Erste SinglePayment requests, and
 * responses map back into results.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;
using Transaction = Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction.Transaction;

namespace Sollaren.BankAgregator.Providers.Interfaces.Mappers;

public interface IErsteMapper : IBaseMapper
{
    AccountTransactions MapAccountTransactions(IEnumerable<Transaction> transactions, string accountNumber, string bankCode, string iban, string bic, string currency, DateTimeOffset dateStart, DateTimeOffset dateEnd);
    Statement MapStatement(Clients.Erste.Models.Accounts.Statements.Statement statement);
    /// <summary>
    /// One domain PaymentOrder yields a sequence of Erste SinglePayment requests.
    /// </summary>
    IEnumerable<SinglePayment> MapPaymentOrder(PaymentOrder paymentOrder);
    PaymentOrderItemResult MapSinglePaymentResponse(Clients.Erste.Models.Payments.SinglePayment singlePayment);
    Account MapAccount(Clients.Erste.Models.Accounts.Account.Account ersteAccount);
    /// <summary>
    /// This void overload fills an existing PaymentOrderItemResult from an ErsteErrorsException, so
    /// a failed payment ends up in the same result type as a successful response.
    /// </summary>
    void MapSinglePaymentResponse(Clients.Erste.Exceptions.ErsteErrorsException ersteErrorsException, PaymentOrderItemResult paymentOrderItemResult);
}
