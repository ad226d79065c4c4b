/*
 * Certificate update response; it adds nothing to the shared certificate result.
 */
namespace Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;

public record PutCertificateResult : BasePostPutCertificateResult;
