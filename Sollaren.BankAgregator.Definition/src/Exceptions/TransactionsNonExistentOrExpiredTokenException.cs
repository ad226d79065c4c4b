/*
 * Builds an ApiErrorException with ErrorCode.TransactionsNonExistentOrExpiredToken and its
 * resource message, for transaction requests lacking a usable token.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions
{
    public class TransactionsNonExistentOrExpiredTokenException() : ApiErrorException(ErrorCode.TransactionsNonExistentOrExpiredToken, ErrorCodeResource.TransactionsNonExistentOrExpiredToken);
}
