/*
 * Validator contract for PutAuthorization, taken from the root Dto namespace.
 */
using FluentValidation;
using Sollaren.BankAgregator.Definition.Dto;

namespace Sollaren.BankAgregator.Api.Interfaces.Validators.Authorizations;

public interface IPutAuthorizationValidator : IValidator<PutAuthorization>
{
}
