/*
 * Reports that the request's signing certificate is absent from the certificate store, under
 * ErrorCode.CertificateInStorageNotFound.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;
public class CertificateInStorageNotFoundException : ApiErrorException
{
    public CertificateInStorageNotFoundException() : base(ErrorCode.CertificateInStorageNotFound, GetString())
    {
    }

    /// <summary>
    /// Returns the resource text as it is, with no arguments.
    /// </summary>
    private static string GetString() => ErrorCodeResource.CertificateInStorageNotFound;
}
