/*
 * Checks external identification bodies. For every type, Type must be a defined enum value and
 * ExternalAccountId must be non-null and non-empty. ConsentId and ValidTo are required only when
 * Type is WithConsent. For that type, ValidTo must also not be earlier than the current UTC time,
 * and an earlier value throws ExternalIdentificationAlreadyExpiredException with its UTC date
 * instead of adding a validation error.
 */
using FluentValidation;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.ExternalIdentifications;
using Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.ExternalIdentifications;

public abstract class BasePostPutExternalIdentificationValidator<T> : AbstractValidator<T>, IBasePostPutExternalIdentificationValidator<T> where T : BasePostPutExternalIdentification
{
    private readonly IDateTimeService _dateTimeService;

    public BasePostPutExternalIdentificationValidator(IDateTimeService dateTimeService)
    {
        _dateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));
        
        RuleFor(x => x.Type)
            .Cascade(CascadeMode.Stop)
            .IsInEnum()
            .WithError(ErrorCode.InvalidAttributeValue);
        
        RuleFor(x => x.ExternalAccountId)
            .Cascade(CascadeMode.Stop)
            .NotNull()
            .WithError(ErrorCode.AttributeRequired)
            .NotEmpty()
            .WithError(ErrorCode.InvalidAttributeValue);
        
        // Because of Cascade Stop, a null ConsentId on a WithConsent body yields only
        // AttributeRequired. For other types, ConsentId is not checked.
        RuleFor(x => x.ConsentId)
            .Cascade(CascadeMode.Stop)
            .NotNull()
            .When(x => x.Type == ExternalIdentificationType.WithConsent)
            .WithError(ErrorCode.AttributeRequired)
            .NotEmpty()
            .When(x => x.Type == ExternalIdentificationType.WithConsent)
            .WithError(ErrorCode.InvalidAttributeValue);
        
        // The null check is a separate rule from BeValidTo. A missing ValidTo on a WithConsent
        // body is reported here, while BeValidTo lets the null pass.
        RuleFor(x => x.ValidTo)
            .NotNull()
            .When(x => x.Type == ExternalIdentificationType.WithConsent)
            .WithError(ErrorCode.AttributeRequired);
        
        When(x => x.Type == ExternalIdentificationType.WithConsent, () =>
        {
            RuleFor(x => x.ValidTo)
                .Must(BeValidTo)
                .When(x => x.Type == ExternalIdentificationType.WithConsent)
                .WithError(ErrorCode.InvalidAttributeValue);
        });
    }
    
    private bool BeValidTo(DateTimeOffset? validTo)
    {
        // Example: a ValidTo one hour before UtcNow throws, while a null or future value returns
        // true.
        if (validTo.HasValue && validTo.Value < _dateTimeService.UtcNow)
        {
            throw new Definition.Exceptions.ExternalIdentificationAlreadyExpiredException(validTo.Value.UtcDateTime);
        }
        else
        {
            return true;
        }
    }
}
