/*
 * Closes the shared API key validator contract over PutApiKey as its own type.
 */
using FluentValidation;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ApiKeys;

namespace Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.ApiKeys;

public interface IPutApiKeyValidator : IBasePostPutApiKeyValidator<PutApiKey>
{
}
