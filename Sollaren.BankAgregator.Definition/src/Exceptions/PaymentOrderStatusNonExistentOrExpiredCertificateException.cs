/*
 * Builds an ApiErrorException with ErrorCode.PaymentOrderStatusNonExistentOrExpiredCertificate and
 * its resource message, for status queries lacking a usable certificate.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class PaymentOrderStatusNonExistentOrExpiredCertificateException() : ApiErrorException(ErrorCode.PaymentOrderStatusNonExistentOrExpiredCertificate, ErrorCodeResource.PaymentOrderStatusNonExistentOrExpiredCertificate);
