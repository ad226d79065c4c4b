/*
 * Rejects an expired certificate under ErrorCode.CertificateHasExpired, naming its expiry date in
 * the message.
 */
using System;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;
public class CertificateHasExpiredException : ApiErrorException
{
    public CertificateHasExpiredException(DateTime expireDate) : base(ErrorCode.CertificateHasExpired,
        GetMessage(expireDate))
    {
    }

    /// <summary>
    /// string.Format renders the date in the current culture's default format.
    /// </summary>
    private static string GetMessage(DateTime expireDate)
        => string.Format(ErrorCodeResource.CertificateHasExpired, expireDate);
}
