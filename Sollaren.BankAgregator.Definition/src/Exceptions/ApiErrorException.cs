using System;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.Exceptions;

/// <summary>
/// Base API exception that is thrown when we encounter a known application error
/// </summary>
public abstract class ApiErrorException : Exception
{
    /// <summary>
    /// Error code the API reports; the message is already localised from ErrorCodeResource.
    /// </summary>
    public ErrorCode ErrorCode { get; }

    protected ApiErrorException(ErrorCode errorCode, string message) : this(errorCode, message, null)
    {
    }

    /// <summary>
    /// innerException may be null; the two-argument constructor passes null.
    /// </summary>
    protected ApiErrorException(ErrorCode errorCode, string message, Exception? innerException)
        : base(message, innerException)
    {
        ErrorCode = errorCode;
    }
}
