/*
 * Reports an expired external identification token under
 * ErrorCode.ExternalIdentificationAlreadyExpired.
 */
using System;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class ExternalIdentificationAlreadyExpiredException : ApiErrorException
{
    public ExternalIdentificationAlreadyExpiredException(DateTime validTo)
        : base(ErrorCode.ExternalIdentificationAlreadyExpired, GetMessage(validTo))
    {
    }

    /// <summary>
    /// The validity end date is formatted into the resource's {0} placeholder using the current
    /// culture.
    /// </summary>
    private static string GetMessage(DateTime validTo)
        => string.Format(ErrorCodeResource.ExternalIdentificationAlreadyExpired, validTo);
}
