/*
 * Declares the FluentValidation rules for a PutAuthorization request. Each rule is paired with the
 * ErrorCode reported when it fails.
 */
using FluentValidation;
using FluentValidation.Validators;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Authorizations;
using Sollaren.BankAgregator.Definition.Dto;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Authorizations;

public class PutAuthorizationValidator : AbstractValidator<PutAuthorization>, IPutAuthorizationValidator
{
    public PutAuthorizationValidator()
    {
        // Cascade Stop ends the chain at the first failing rule. A value outside the enum reports
        // AuthorizationNotSupported, while a defined value of 0 or less passes IsInEnum and then
        // fails Must with InvalidAttributeValue.
        RuleFor(x => x.RegistrationBank)
            .Cascade(CascadeMode.Stop)
            .IsInEnum()
            .WithError(ErrorCode.AuthorizationNotSupported)
            .Must(b => b > 0)
            .WithError(ErrorCode.InvalidAttributeValue)
            .IsInEnum()
            .WithError(ErrorCode.AuthorizationNotSupported);
        
        // A null AccountIds is reported as AuthorizationNotFound.
        RuleFor(x => x.AccountIds)
            .Cascade(CascadeMode.Stop)
            .NotNull()
            .WithError(ErrorCode.AuthorizationNotFound);
    }
}
