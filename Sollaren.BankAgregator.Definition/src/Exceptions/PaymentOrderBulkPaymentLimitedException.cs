/*
 * Rejects multiple payment orders in one request under ErrorCode.PaymentOrderBulkPaymentLimited.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class PaymentOrderBulkPaymentLimitedException : ApiErrorException
{
    /// <summary>
    /// Passes the resource text directly as the message.
    /// </summary>
    public PaymentOrderBulkPaymentLimitedException() :
        base(ErrorCode.PaymentOrderBulkPaymentLimited, ErrorCodeResource.PaymentOrderBulkPaymentLimited)
    {
    }
}
