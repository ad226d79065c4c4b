/*
 * Builds an ApiErrorException with ErrorCode.PaymentOrderNonExistentOrExpiredCertificate and its
 * resource message, for payment orders lacking a usable certificate.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions
{
    public class PaymentOrderNonExistentOrExpiredCertificateException() : ApiErrorException(ErrorCode.PaymentOrderNonExistentOrExpiredCertificate, ErrorCodeResource.PaymentOrderNonExistentOrExpiredCertificate);
}
