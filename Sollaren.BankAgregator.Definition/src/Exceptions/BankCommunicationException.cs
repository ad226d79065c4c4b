using System;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

/// <summary>
/// Exception thrown when there was an unexpected communication / API error while trying
/// to contact banks API endpoints
/// </summary>
public class BankCommunicationException : ApiErrorException
{
    /// <summary>
    /// Bank that we were trying to contact
    /// </summary>
    public Banks Bank { get; }

    /// <summary>
    /// Reason of the communication failure
    /// </summary>
    public string? Reason { get; }

    /// <summary>
    /// The resource text has a placeholder that is never filled, so the reason is kept only in
    /// Reason; Bank stays default.
    /// </summary>
    public BankCommunicationException(string? reason)
        : base(ErrorCode.BankCommunicationFailed, GetMessage(ErrorCode.BankCommunicationFailed))
    {
        Reason = reason;
    }

    /// <summary>
    /// Reason stays null here; the bank and the cause are kept instead.
    /// </summary>
    public BankCommunicationException(Banks bank, Exception innerException)
        : base(ErrorCode.BankCommunicationGeneralError, GetMessage(ErrorCode.BankCommunicationGeneralError),
            innerException)
    {
        Bank = bank;
    }

    private static string GetMessage(ErrorCode errorCode)
    {
        // Any other code gives an empty message; only the two codes used by the constructors are
        // mapped.
        return errorCode switch
        {
            ErrorCode.BankCommunicationFailed => ErrorCodeResource.BankCommunicationFailed,
            ErrorCode.BankCommunicationGeneralError => ErrorCodeResource.BankCommunicationGeneralError,
            _ => string.Empty
        };
    }
}
