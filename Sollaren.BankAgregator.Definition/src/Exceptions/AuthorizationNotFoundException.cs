/*
 * Reports an unknown authorization ID under ErrorCode.AuthorizationNotFound, with the ID in the
 * message.
 */
using System;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;
public class AuthorizationNotFoundException : ApiErrorException
{
    public AuthorizationNotFoundException(Guid authorizationId)
        : base(ErrorCode.AuthorizationNotFound, GetMessage(authorizationId))
    {
    }

    /// <summary>
    /// The ID fills the {0} slot of "Authorization {0} cannot be found".
    /// </summary>
    private static string GetMessage(Guid authorizationId) =>
        string.Format(ErrorCodeResource.AuthorizationNotFound, authorizationId);
}
