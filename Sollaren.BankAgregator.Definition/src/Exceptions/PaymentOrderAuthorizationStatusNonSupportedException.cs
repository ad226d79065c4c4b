/*
 * Reports that a bank does not support payment order authorization status, under
 * ErrorCode.PaymentOrderAuthorizationStatusNonSupported.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class PaymentOrderAuthorizationStatusNonSupportedException : ApiErrorException
{
    public PaymentOrderAuthorizationStatusNonSupportedException(Banks bank)
        : base(ErrorCode.PaymentOrderAuthorizationStatusNonSupported, GetMessage(bank))
    {
    }

    /// <summary>
    /// The bank's enum name fills {0} of the message.
    /// </summary>
    private static string GetMessage(Banks bank)
        => string.Format(ErrorCodeResource.PaymentOrderAuthorizationStatusNonSupported, bank);
}
