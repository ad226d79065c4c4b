/*
 * Fetches bank statements for an account, either through a search by year, period, sequence, date
 * and range or as the last statements. Both methods load the account, fetch its valid
 * authorizations and validate. They then call the provider selected by the account's
 * RegistrationBank and map its result through IStatementMapper. Each provider is disposed when its
 * method ends, by the using declaration.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Api.Interfaces.Services;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.Statement;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;
using Sollaren.BankAgregator.Providers.Interfaces;

namespace Sollaren.BankAgregator.Api.Services;

public class StatementOperationsService : BaseOperationsService, IStatementOperationsService
{
    private readonly IStatementValidator _statementValidator;

    private readonly IStatementMapper _statementMapper;

    public StatementOperationsService(IStatementValidator statementValidator,
        IStatementMapper statementMapper,
        IDataProvider dataProvider,
        IProviderFactory providerFactory,
        ILogger<StatementOperationsService> logger)
        : base(dataProvider, providerFactory, logger)
    {
        _statementValidator = statementValidator ?? throw new ArgumentNullException(nameof(statementValidator));
        _statementMapper = statementMapper ?? throw new ArgumentNullException(nameof(statementMapper));
    }

    public async Task<IActionResult> GetAccountStatementsAsync(Guid accountId, GetAccountStatements getAccountStatements, CancellationToken cancellationToken)
    {
        var account = await GetAccountAsync(accountId, cancellationToken);
        var authorizations = await DataProvider.GetValidAuthorizationsAsync(accountId, cancellationToken);

        // The request is validated together with the account and its authorizations before any
        // provider exists, so a rejected request never reaches the bank.
        await _statementValidator.ValidateStatementAsync(account, authorizations, getAccountStatements, cancellationToken);

        using var provider = CreateProvider(account.RegistrationBank);

        // Each nullable filter is unwrapped with GetValueOrDefault, so a filter that was left out
        // reaches the provider as its type's default value. The provider cannot tell that apart
        // from a caller who sent the default explicitly. Format is passed unchanged.
        var accountStatements =
            await provider.GetStatementsAsync(account, getAccountStatements.Year.GetValueOrDefault(), getAccountStatements.Period.GetValueOrDefault(),
                getAccountStatements.Sequence.GetValueOrDefault(), getAccountStatements.Date.GetValueOrDefault(), getAccountStatements.From.GetValueOrDefault(),
                getAccountStatements.To.GetValueOrDefault(), getAccountStatements.Format, cancellationToken);

        return Ok(_statementMapper.MapAccountStatementsResult(accountStatements));
    }

    public async Task<IActionResult> GetAccountLastStatementsAsync(Guid accountId, GetAccountLastStatements getAccountLastStatements, CancellationToken cancellationToken)
    {
        var account = await GetAccountAsync(accountId, cancellationToken);
        var authorizations = await DataProvider.GetValidAuthorizationsAsync(accountId, cancellationToken);

        // This check is synchronous and takes only the account and the authorizations. Nothing in
        // the request is validated, and only its Format is used below.
        _statementValidator.ValidateLastStatement(account, authorizations);

        using var provider = CreateProvider(account.RegistrationBank);

        var lastAccountStatements = await provider.GetLastStatementsAsync(account, getAccountLastStatements.Format, cancellationToken);

        return Ok(_statementMapper.MapAccountLastStatementsResult(lastAccountStatements));
    }
}
