/*
 * Rejects a multi-order pain.001 request that mixes SEPA and non-SEPA payments, under
 * ErrorCode.PaymentOrderBulkPaymentSepaRequired.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;
public class PaymentOrderBulkPaymentSepaRequiredException : ApiErrorException
{
    public PaymentOrderBulkPaymentSepaRequiredException() : base(
        ErrorCode.PaymentOrderBulkPaymentSepaRequired,
        ErrorCodeResource.PaymentOrderBulkPaymentSepaRequired)
    {
    }
}
