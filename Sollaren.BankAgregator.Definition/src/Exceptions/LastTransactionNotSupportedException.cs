/*
 * Reports that the given bank cannot return the last account transaction, under
 * ErrorCode.LastTransactionNotSupported.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class LastTransactionNotSupportedException : ApiErrorException
{
    /// <summary>
    /// The bank is formatted by its enum name.
    /// </summary>
    public LastTransactionNotSupportedException(Banks bank)
        : base(ErrorCode.LastTransactionNotSupported, string.Format(ErrorCodeResource.LastTransactionNotSupported, bank))
    {
    }
}
