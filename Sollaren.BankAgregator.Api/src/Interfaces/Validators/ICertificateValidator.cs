/*
 * Checks password-protected certificate bytes: whether they load, their validity at a reference
 * date, and their optional expiry date.
 */
namespace Sollaren.BankAgregator.Api.Interfaces.Validators;

public interface ICertificateValidator
{
    bool IsCertificateContentValid(byte[] content, string password);

    bool IsCertificateValidUntil(byte[] content, string password, DateTime referenceDate);

    DateTime? GetCertificateExpireDate(byte[] content, string password);
}
