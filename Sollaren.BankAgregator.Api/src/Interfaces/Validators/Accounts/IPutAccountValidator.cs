/*
 * FluentValidation contract for PutAccount, adding no members to IValidator.
 */
using FluentValidation;
using Sollaren.BankAgregator.Definition.Dto.Accounts;

namespace Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts;

public interface IPutAccountValidator : IValidator<PutAccount>
{
}
