/*
 * Reports a missing request header under ErrorCode.HeaderParameterRequired.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class HeaderParameterRequiredException : ApiErrorException
{
    /// <summary>
    /// The header name fills the {0} placeholder of the message.
    /// </summary>
    public HeaderParameterRequiredException(string parameterName)
        : base(ErrorCode.HeaderParameterRequired, string.Format(ErrorCodeResource.HeaderParameterRequired, parameterName))
    {
    }
}
