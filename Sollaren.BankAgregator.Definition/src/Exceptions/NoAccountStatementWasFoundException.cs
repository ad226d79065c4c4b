/*
 * Reports an empty statement lookup under ErrorCode.NoAccountStatementWasFound, with a fixed
 * message that takes no arguments.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class NoAccountStatementWasFoundException : ApiErrorException
{
    public NoAccountStatementWasFoundException()
        : base(ErrorCode.NoAccountStatementWasFound, ErrorCodeResource.NoAccountStatementWasFound)
    {
    }
}
