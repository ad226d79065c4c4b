/*
 * Builds an ApiErrorException with ErrorCode.PaymentOrderMultiplePaymentTypes and its resource
 * message; it takes no arguments, so the text is fixed.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class PaymentOrderMultiplePaymentTypesException() : ApiErrorException(ErrorCode.PaymentOrderMultiplePaymentTypes, ErrorCodeResource.PaymentOrderMultiplePaymentTypes);
