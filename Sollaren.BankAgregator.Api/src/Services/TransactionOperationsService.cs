/*
 * Serves an account's transactions for a date range, its latest transactions, and a request to set
 * the latest transactions. All three methods load the account and its valid authorizations and run
 * the matching ITransactionValidator check before anything else. The first two then call the
 * provider chosen by RegistrationBank and map the result with the same IStatementMapper
 * transaction mapping. The set operation stops after validation and returns status 501 without
 * creating a provider.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Api.Interfaces.Services;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.Transaction;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions;
using Sollaren.BankAgregator.Providers.Interfaces;

namespace Sollaren.BankAgregator.Api.Services;

public class TransactionOperationsService : BaseOperationsService, ITransactionOperationsService
{
    private readonly ITransactionValidator _transactionValidator;

    private readonly IStatementMapper _statementMapper;

    public TransactionOperationsService(IDataProvider dataProvider, IStatementMapper statementMapper,
        IProviderFactory providerFactory, ITransactionValidator transactionValidator, ILogger<TransactionOperationsService> logger)
        : base(dataProvider, providerFactory, logger)
    {
        _statementMapper = statementMapper ?? throw new ArgumentNullException(nameof(statementMapper));
        _transactionValidator = transactionValidator ?? throw new ArgumentNullException(nameof(transactionValidator));
    }

    public async Task<IActionResult> GetTransactionsAsync(Guid accountId, [NotNull] GetAccountTransactions getAccountTransactions, CancellationToken cancellationToken = default)
    {
        var account = await GetAccountAsync(accountId, cancellationToken);
        var authorizations = await DataProvider.GetValidAuthorizationsAsync(accountId, cancellationToken);

        // This validator takes the request before the authorizations, unlike the other validators
        // in these services.
        await _transactionValidator.ValidateTransactionsAsync(account, getAccountTransactions, authorizations, cancellationToken);

        using var provider = CreateProvider(account.RegistrationBank);

        // The code expects both bounds to be set once validation has passed. If either one is
        // null, .Value throws InvalidOperationException; the ! only silences the compiler warning.
        var accountTransactions =
            await provider.GetTransactionsAsync(account, getAccountTransactions.From!.Value,
                getAccountTransactions.To!.Value, cancellationToken);

        return Ok(_statementMapper.MapAccountTransactionsResult(accountTransactions));
    }

    public async Task<IActionResult> GetAccountLastTransactionsAsync(Guid accountId, CancellationToken cancellationToken)
    {
        var account = await GetAccountAsync(accountId, cancellationToken);
        var authorizations = await DataProvider.GetValidAuthorizationsAsync(accountId, cancellationToken);

        await _transactionValidator.ValidateLastTransactionAsync(account, authorizations, cancellationToken);

        using var provider = CreateProvider(account.RegistrationBank);

        var lastAccountTransactions = await provider.GetLastTransactionsAsync(account, cancellationToken);

        // The ranged query and this call share MapAccountTransactionsResult, so both responses
        // have the same shape.
        return Ok(_statementMapper.MapAccountTransactionsResult(lastAccountTransactions));
    }

    public async Task<IActionResult> PutAccountLastTransactionsSetAsync(Guid accountId, PutAccountLastTransactionsSet putAccountLastTransactionsSet, CancellationToken cancellationToken)
    {
        var account = await GetAccountAsync(accountId, cancellationToken);
        var authorizations = await DataProvider.GetValidAuthorizationsAsync(accountId, cancellationToken);

        // The account and authorization checks run in full, so an invalid request fails here with
        // the validator's error.
        await _transactionValidator.ValidatePutAccountLastTransactionsSetAsync(account, putAccountLastTransactionsSet, authorizations, cancellationToken);

        // This is reached only after validation passes. No provider is created, and nothing from
        // the request is applied.
        return new StatusCodeResult(StatusCodes.Status501NotImplemented);
    }
}
