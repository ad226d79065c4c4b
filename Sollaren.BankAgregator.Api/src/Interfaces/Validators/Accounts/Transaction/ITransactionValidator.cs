/*
 * Validates transaction reads and the last-transactions set against an account and its
 * authorizations, signalling failure only through the returned Task. Here the request parameter
 * comes before the authorizations, unlike in the statement and payment validators.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions;

namespace Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.Transaction;

public interface ITransactionValidator
{
    Task ValidateTransactionsAsync(Account account, GetAccountTransactions getAccountTransactions, IEnumerable<Authorization> authorizations, CancellationToken cancellationToken);
    Task ValidateLastTransactionAsync(Account account, IEnumerable<Authorization> authorizations, CancellationToken cancellationToken);
    Task ValidatePutAccountLastTransactionsSetAsync(Account account, PutAccountLastTransactionsSet putAccountLastTransactionsSet, IEnumerable<Authorization> authorizations, CancellationToken cancellationToken);
}
