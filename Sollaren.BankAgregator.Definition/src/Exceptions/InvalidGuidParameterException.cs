/*
 * Reports an invalid parameter value under ErrorCode.InvalidParameterValue, naming the parameter.
 */
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

public class InvalidGuidParameterException : ApiErrorException
{
    /// <summary>
    /// The name appears quoted through the resource's '{0}' placeholder.
    /// </summary>
    public InvalidGuidParameterException(string parameterName)
        : base(ErrorCode.InvalidParameterValue, string.Format(ErrorCodeResource.InvalidParameterValue, parameterName))
    {
    }
}
