/*
 * Builds an ApiErrorException with ErrorCode.TransactionsNonExistentOrExpiredCertificate and its
 * resource message, for transactions lacking a usable certificate.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class TransactionsNonExistentOrExpiredCertificateException() : ApiErrorException(ErrorCode.TransactionsNonExistentOrExpiredCertificate, ErrorCodeResource.TransactionsNonExistentOrExpiredCertificate);
