/*
 * Builds an ApiErrorException with ErrorCode.StatementsNonExistentOrExpiredToken and its resource
 * message, for statement requests lacking a usable token.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions
{
    public class StatementsNonExistentOrExpiredTokenException() : ApiErrorException(ErrorCode.StatementsNonExistentOrExpiredToken, ErrorCodeResource.StatementsNonExistentOrExpiredToken);
}
