/*
 * Builds an ApiErrorException that carries ErrorCode.PaymentOrderForeignPaymentLimited and the
 * matching resource message text.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class PaymentOrderForeignPaymentLimitedException() : ApiErrorException(ErrorCode.PaymentOrderForeignPaymentLimited, ErrorCodeResource.PaymentOrderForeignPaymentLimited);
