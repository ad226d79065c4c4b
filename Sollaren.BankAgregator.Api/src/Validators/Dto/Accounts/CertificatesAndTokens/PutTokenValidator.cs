/*
 * Applies the shared refresh token and ValidTo rules to PutToken bodies, and the base constructor
 * rejects a null date-time service.
 */
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Interfaces.Services;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.CertificatesAndTokens;

public class PutTokenValidator : BasePostPutTokenValidator<PutToken>, IPutTokenValidator
{
    public PutTokenValidator(IDateTimeService? dateTimeService) : base(dateTimeService)
    {
    }
}
