using System;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

/// <summary>
/// Exception thrown whenever the external identification token with provided ID is not present in the DB
/// </summary>
public class ExternalIdentificationNotFoundException : ApiErrorException
{
    /// <summary>
    /// The token id fills the not-found message.
    /// </summary>
    public ExternalIdentificationNotFoundException(Guid externalIdentificationId) : base(
        ErrorCode.ExternalIdentificationNotFound, GetMessage(externalIdentificationId))
    {
    }

    private static string GetMessage(Guid externalIdentificationId)
        => string.Format(ErrorCodeResource.ExternalIdentificationNotFound, externalIdentificationId);
}
