using System;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Definition.Resources;

namespace Sollaren.BankAgregator.Definition.Exceptions;

/// <summary>
/// Thrown when no API key is registered for the provided ID
/// </summary>
public class ApiKeyNotFoundException : ApiErrorException
{
    /// <summary>
    /// The message names the API key id that was looked up and not found.
    /// </summary>
    public ApiKeyNotFoundException(Guid apiKeyId)
        : base(ErrorCode.ApiKeyNotFound, GetMessage(apiKeyId))
    {
    }

    private static string GetMessage(Guid apiKeyId) =>
        string.Format(ErrorCodeResource.ApiKeyNotFound, apiKeyId);
}
