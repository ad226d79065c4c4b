/*
 * Checks certificate upload bodies. The password must be present, and the certificate content must
 * be non-empty, loadable with that password, and not expired at the current UTC time. The content
 * checks run in that order and stop at the first failure, so the injected certificate validator is
 * only called on non-empty content. An expired certificate throws CertificateHasExpiredException
 * instead of adding a validation error.
 */
using FluentValidation;
using Sollaren.BankAgregator.Api.Interfaces.Validators;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Extensions;
using Sollaren.BankAgregator.Definition.Interfaces.Services;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.CertificatesAndTokens;

public abstract class BasePostPutCertificateValidator<T> : AbstractValidator<T>, IBasePostPutCertificateValidator<T> where T : BasePostPutCertificate
{
    private readonly ICertificateValidator _certificateValidator;
    private readonly IDateTimeService _dateTimeService;

    public BasePostPutCertificateValidator(ICertificateValidator? certificateValidator, IDateTimeService? dateTimeService)
    {
        // Both dependencies are required, so a null fails at construction rather than during the
        // first validation.
        _certificateValidator = certificateValidator ?? throw new ArgumentNullException(nameof(certificateValidator));
        _dateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));
        
        RuleFor(x => x.Password)
            .NotNull()
            .WithError(ErrorCode.AttributeRequired)
            .NotEmpty()
            .WithError(ErrorCode.InvalidAttributeValue);
            
        // Cascade Stop keeps each later check from running on content that already failed, so the
        // null-forgiving dereferences in the helpers only ever see non-empty content.
        RuleFor(x => x.CertificateContent)
            .Cascade(CascadeMode.Stop)
            .NotEmpty()
            .WithError(ErrorCode.MissingCertificateFileContent)
            .Must((source, _) => IsCertificateContentValid(source)).WithError(ErrorCode.FailedToLoadCertificateContentFromFile)
            .Must((source, _) => IsCertificateValidUntil(source));
    }
    
    private bool IsCertificateContentValid(BasePostPutCertificate basePostPutCertificate) => 
        _certificateValidator.IsCertificateContentValid(basePostPutCertificate.CertificateContent!, basePostPutCertificate.Password);

    private bool IsCertificateValidUntil(BasePostPutCertificate basePostPutCertificate)
    {
        // Read once so the expiry check and the thrown exception report the same instant.
        var utcNow = _dateTimeService.UtcNow;
        
        if (_certificateValidator.IsCertificateValidUntil(basePostPutCertificate.CertificateContent!, basePostPutCertificate.Password, utcNow))
        {
            return true;
        }
        else
        {
            throw new Definition.Exceptions.CertificateHasExpiredException(utcNow);
        }
    }
}
