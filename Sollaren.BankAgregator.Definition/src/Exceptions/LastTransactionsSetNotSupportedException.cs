/*
 * Reports that the given bank cannot return the last-50 transaction set, under
 * ErrorCode.LastTransactionsSetNotSupported.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class LastTransactionsSetNotSupportedException : ApiErrorException
{
    /// <summary>
    /// The bank's enum name fills {0}.
    /// </summary>
    public LastTransactionsSetNotSupportedException(Banks bank)
        : base(ErrorCode.LastTransactionsSetNotSupported, string.Format(ErrorCodeResource.LastTransactionsSetNotSupported, bank))
    {
    }
}
