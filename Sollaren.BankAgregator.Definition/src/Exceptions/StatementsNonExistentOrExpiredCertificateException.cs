/*
 * Builds an ApiErrorException with ErrorCode.StatementsNonExistentOrExpiredCertificateException's
 * code and its resource message, for statements lacking a usable certificate.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class StatementsNonExistentOrExpiredCertificateException() : ApiErrorException(ErrorCode.StatementsNonExistentOrExpiredCertificate, ErrorCodeResource.StatementsNonExistentOrExpiredCertificate);
