/*
 * Builds an ApiErrorException with ErrorCode.PaymentOrderPaymentTypeInvalid and its fixed resource
 * message, for a payment type that is not accepted.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class PaymentOrderPaymentTypeInvalidException() : ApiErrorException(ErrorCode.PaymentOrderPaymentTypeInvalid, ErrorCodeResource.PaymentOrderPaymentTypeInvalid);
