/*
 * Checks token bodies. The refresh token must be present and non-empty, and an optional ValidTo,
 * when given, must not lie before the current UTC time. A past ValidTo throws
 * AccessTokenAlreadyExpiredException rather than adding a validation error.
 */
using FluentValidation;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.CertificatesAndTokens;

public class BasePostPutTokenValidator<T> : AbstractValidator<T>, IBasePostPutTokenValidator<T> where T : BasePostPutToken
{
    private readonly IDateTimeService _dateTimeService;

    public BasePostPutTokenValidator(IDateTimeService dateTimeService)
    {
        _dateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));

        RuleFor(x => x.RefreshToken)
            .NotNull()
            .WithError(ErrorCode.AttributeRequired)
            .NotEmpty()
            .WithError(ErrorCode.InvalidAttributeValue);

        // The When guard means BeValidTo only runs when a value is present, and the null-forgiving
        // access below relies on that.
        When(x => x.ValidTo.HasValue, () =>
        {
            RuleFor(x => x.ValidTo)
                .Must(BeValidTo)
                .WithError(ErrorCode.InvalidAttributeValue);
        });
    }

    private bool BeValidTo(DateTime? validTo)
    {
        // Example: a ValidTo one minute before UtcNow throws. A ValidTo equal to UtcNow is not
        // earlier, so it passes.
        if (validTo!.Value < _dateTimeService.UtcNow)
        {
            throw new Definition.Exceptions.AccessTokenAlreadyExpiredException(validTo.Value);
        }
        else
        {
            return true;
        }
    }
}
