/*
 * Reports that the maximum number of pain.001 instances was reached; callers throw through the
 * static helpers because the constructor is private.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class PaymentOrderCreateMaximumReachedException : ApiErrorException
{
    private PaymentOrderCreateMaximumReachedException(ErrorCode errorCode, int maximum)
        : base(errorCode, GetMessage(maximum))
    {
    }

    /// <summary>
    /// Uses ErrorCode.PaymentOrderCreateKbMaximumReached, but the message text is the same as in
    /// Throw.
    /// </summary>
    public static void ThrowKb(int maximum)
    {
        throw new PaymentOrderCreateMaximumReachedException(ErrorCode.PaymentOrderCreateKbMaximumReached, maximum);
    }

    public static void Throw(int maximum)
    {
        throw new PaymentOrderCreateMaximumReachedException(ErrorCode.PaymentOrderCreateMaximumReached, maximum);
    }

    /// <summary>
    /// For maximum 100, the resource's "({0})" becomes "(100)".
    /// </summary>
    private static string GetMessage(int maximum)
    {
        return string.Format(ErrorCodeResource.PaymentOrderCreateMaximumReached, maximum);
    }
}
