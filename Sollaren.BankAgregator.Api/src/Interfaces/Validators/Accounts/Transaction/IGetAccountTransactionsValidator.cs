/*
 * FluentValidation contract for GetAccountTransactions; it declares nothing beyond IValidator
 * itself.
 */
using FluentValidation;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions;

namespace Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.Transaction;

public interface IGetAccountTransactionsValidator : IValidator<GetAccountTransactions>
{
}
