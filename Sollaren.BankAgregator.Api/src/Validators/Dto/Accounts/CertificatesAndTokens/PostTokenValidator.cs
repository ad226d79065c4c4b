/*
 * Applies the shared refresh token and ValidTo rules to PostToken bodies, and the base constructor
 * rejects a null date-time service.
 */
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Interfaces.Services;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.CertificatesAndTokens;

public class PostTokenValidator : BasePostPutTokenValidator<PostToken>, IPostTokenValidator
{
    public PostTokenValidator(IDateTimeService? dateTimeService) : base(dateTimeService)
    {
    }
}
