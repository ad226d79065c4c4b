/*
 * Reports that a bank cannot return its last account statement, under
 * ErrorCode.LastStatementNotSupported.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class LastStatementNotSupportedException : ApiErrorException
{
    public LastStatementNotSupportedException(Banks bank)
        : base(ErrorCode.LastStatementNotSupported, GetMessage(bank))
    {
    }

    /// <summary>
    /// The bank's enum name fills {0}.
    /// </summary>
    private static string GetMessage(Banks bank)
        => string.Format(ErrorCodeResource.LastStatementNotSupported, bank);
}
