/*
 * Reads statements for an account, either by a GetAccountStatements request or through
 * GetAccountLastStatements, and answers each as an IActionResult.
 */
using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;

namespace Sollaren.BankAgregator.Api.Interfaces.Services;

public interface IStatementOperationsService
{
    Task<IActionResult> GetAccountStatementsAsync(Guid accountId, GetAccountStatements getAccountStatements, CancellationToken cancellationToken);
    Task<IActionResult> GetAccountLastStatementsAsync(Guid accountId, GetAccountLastStatements getAccountLastStatements, CancellationToken cancellationToken);
}
