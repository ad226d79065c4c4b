/*
 * Validates statement requests against an account and its authorizations. The last-statement check
 * is synchronous and takes no request, so it can rely only on those two inputs.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;

namespace Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.Statement;

public interface IStatementValidator
{
    Task ValidateStatementAsync(Account account, IEnumerable<Authorization> authorizations, GetAccountStatements getAccountStatements, CancellationToken cancellationToken);
    void ValidateLastStatement(Account account, IEnumerable<Authorization> authorizations);
}
