/*
 * Reports a missing account registration under ErrorCode.NoRegistrationFoundForAccount, with the
 * account ID in the message.
 */
using System;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class AccountNotFoundException : ApiErrorException
{
    public AccountNotFoundException(Guid accountId)
        : base(ErrorCode.NoRegistrationFoundForAccount, GetMessage(accountId))
    {
    }

    /// <summary>
    /// The account ID fills the resource's single {0} placeholder.
    /// </summary>
    private static string GetMessage(Guid accountId)
        => string.Format(ErrorCodeResource.NoRegistrationFoundForAccount, accountId);
}
