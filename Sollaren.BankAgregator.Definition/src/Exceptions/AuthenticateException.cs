/*
 * Signals an authentication failure; instances are built only inside the class, through
 * AccountAuthorizationExpired, because the constructor is private.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

/// <summary>
/// Exception thrown when an unauthorized request is made
/// </summary>
public class AuthenticateException : ApiErrorException
{
    private AuthenticateException(ErrorCode errorCode, string message) : base(errorCode, message)
    {
    }

    /// <summary>
    /// The resource text has no placeholders, so it is passed on unformatted.
    /// </summary>
    public static AuthenticateException AccountAuthorizationExpired() =>
        new(ErrorCode.AccountAuthorizationExpired, ErrorCodeResource.AccountAuthorizationExpired);
}
