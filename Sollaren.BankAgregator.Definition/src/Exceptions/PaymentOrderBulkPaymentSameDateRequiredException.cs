/*
 * Rejects a multi-order pain.001 request whose entries have differing due dates, under
 * ErrorCode.PaymentOrderBulkPaymentSameDateRequired.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;
public class PaymentOrderBulkPaymentSameDateRequiredException : ApiErrorException
{
    public PaymentOrderBulkPaymentSameDateRequiredException() : base(
        ErrorCode.PaymentOrderBulkPaymentSameDateRequired,
        ErrorCodeResource.PaymentOrderBulkPaymentSameDateRequired)
    {
    }
}
