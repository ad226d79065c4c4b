using System;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

/// <summary>
/// Thrown when we encounter an access token that is already expired
/// </summary>
public class AccessTokenAlreadyExpiredException : ApiErrorException
{
    /// <summary>
    /// The message takes validTo as its only placeholder, formatted with the current culture.
    /// </summary>
    public AccessTokenAlreadyExpiredException(DateTime validTo)
        : base(ErrorCode.AccessTokenAlreadyExpired, GetMessage(validTo))
    {
    }

    private static string GetMessage(DateTime validTo)
        => string.Format(ErrorCodeResource.AccessTokenAlreadyExpired, validTo);
}
