/*
 * Builds an ApiErrorException with ErrorCode.PaymentOrderNonExistentOrExpiredToken and its
 * resource message, for payment orders lacking a usable token.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions
{
    public class PaymentOrderNonExistentOrExpiredTokenException() : ApiErrorException(ErrorCode.PaymentOrderNonExistentOrExpiredToken, ErrorCodeResource.PaymentOrderNonExistentOrExpiredToken);
}
