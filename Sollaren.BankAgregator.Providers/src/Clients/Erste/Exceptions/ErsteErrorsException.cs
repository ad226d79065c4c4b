/*
 * Keeps the raw error response text and puts it into the message, while the base stores the HTTP
 * status.
 */
using System.Net;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Exceptions;

public class ErsteErrorsException : ErsteException
{
    public string ErrorResponse { get; }

    public ErsteErrorsException(string errorResponse, HttpStatusCode statusCode)
        : base($"Errors occured ({errorResponse})", statusCode)
    {
        ErrorResponse = errorResponse;
    }
}
