/*
 * Reads an account's transactions, either by request or as the last ones, and accepts a
 * PutAccountLastTransactionsSet body; each call returns an IActionResult. Only
 * GetTransactionsAsync gives its token a default.
 */
using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions;

namespace Sollaren.BankAgregator.Api.Interfaces.Services;

public interface ITransactionOperationsService
{
    Task<IActionResult> GetTransactionsAsync(Guid accountId, GetAccountTransactions getAccountTransactions, CancellationToken cancellationToken = default);
    Task<IActionResult> GetAccountLastTransactionsAsync(Guid accountId, CancellationToken cancellationToken);
    Task<IActionResult> PutAccountLastTransactionsSetAsync(Guid accountId, PutAccountLastTransactionsSet putAccountLastTransactionsSet, CancellationToken cancellationToken);
}
