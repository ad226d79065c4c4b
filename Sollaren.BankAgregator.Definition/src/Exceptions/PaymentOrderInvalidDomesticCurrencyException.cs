/*
 * Builds an ApiErrorException with ErrorCode.PaymentOrderInvalidDomesticCurrency and the matching
 * resource message, for a rejected domestic currency.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class PaymentOrderInvalidDomesticCurrencyException() : ApiErrorException(ErrorCode.PaymentOrderInvalidDomesticCurrency, ErrorCodeResource.PaymentOrderInvalidDomesticCurrency);
