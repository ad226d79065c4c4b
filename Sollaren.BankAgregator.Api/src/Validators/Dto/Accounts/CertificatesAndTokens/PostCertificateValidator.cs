/*
 * Applies the shared password and certificate content rules to PostCertificate bodies. It forwards
 * the certificate validator and date-time service to the base, which throws ArgumentNullException
 * if either one is null.
 */
using Sollaren.BankAgregator.Api.Interfaces.Validators;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Definition.Interfaces.Services;

namespace Sollaren.BankAgregator.Api.Validators.Dto.Accounts.CertificatesAndTokens;

public class PostCertificateValidator : BasePostPutCertificateValidator<PostCertificate>, IPostCertificateValidator
{
    public PostCertificateValidator(
        ICertificateValidator? certificateValidator, 
        IDateTimeService? dateTimeService)
        : base(certificateValidator, dateTimeService)
    {
    }
}
