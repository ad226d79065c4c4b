/*
 * Builds an ApiErrorException with ErrorCode.PaymentOrderAuthorizationNotSupported, formatting the
 * given bank into the resource message text.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class PaymentOrdersAuthorizationNotSupported(Banks bank) : ApiErrorException(ErrorCode.PaymentOrderAuthorizationNotSupported, string.Format(ErrorCodeResource.PaymentOrderAuthorizationNotSupported, bank));
