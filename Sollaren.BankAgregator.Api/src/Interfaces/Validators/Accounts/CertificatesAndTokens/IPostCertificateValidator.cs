/*
 * Closes the certificate validator contract over PostCertificate, giving it a distinct named type.
 */
using FluentValidation;
using Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;

namespace Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.CertificatesAndTokens;

public interface IPostCertificateValidator : IBasePostPutCertificateValidator<PostCertificate>
{
}
