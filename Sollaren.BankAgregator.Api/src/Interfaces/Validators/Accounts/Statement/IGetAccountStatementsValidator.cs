/*
 * FluentValidation contract for GetAccountStatements; it declares nothing beyond IValidator
 * itself.
 */
using FluentValidation;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;

namespace Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.Statement;

public interface IGetAccountStatementsValidator : IValidator<GetAccountStatements>
{
}
