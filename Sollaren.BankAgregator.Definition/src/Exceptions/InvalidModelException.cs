using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.Exceptions;

/// <summary>
///  Exception thrown when there was some validation failed whether on model, payment order, pain-001.001.03 file etc.
/// </summary>
public class InvalidModelException : ApiErrorException
{
    /// <summary>
    /// The caller supplies both code and message; no resource lookup is done.
    /// </summary>
    public InvalidModelException(ErrorCode errorCode, string message)
        : base(errorCode, message)
    {
    }
}
