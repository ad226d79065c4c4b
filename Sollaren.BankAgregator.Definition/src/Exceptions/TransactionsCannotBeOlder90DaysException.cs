/*
 * Builds an ApiErrorException with ErrorCode.FromDateNotOlder90Days and its fixed resource
 * message, for a rejected from date.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions
{
    public class TransactionsCannotBeOlder90DaysException() : ApiErrorException(ErrorCode.FromDateNotOlder90Days, ErrorCodeResource.FromDateNotOlder90Days);
}
