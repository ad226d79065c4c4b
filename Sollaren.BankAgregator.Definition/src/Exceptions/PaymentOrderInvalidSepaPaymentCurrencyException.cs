/*
 * Builds an ApiErrorException with ErrorCode.PaymentOrderInvalidSepaPaymentCurrency and its
 * resource message, for a rejected SEPA payment currency.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class PaymentOrderInvalidSepaPaymentCurrencyException() : ApiErrorException(ErrorCode.PaymentOrderInvalidSepaPaymentCurrency, ErrorCodeResource.PaymentOrderInvalidSepaPaymentCurrency);
