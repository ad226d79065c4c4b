/*
 * Exception for an error response from the bank. It keeps the raw body and the HTTP status for
 * callers, and the message embeds the body in parentheses.
 */
using System.Net;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Exceptions;

public class RaiffeisenBankErrorsException : RaiffeisenBankException
{
    public string ErrorResponse { get; }

    public HttpStatusCode StatusCode { get; }

    public RaiffeisenBankErrorsException(string errorResponse, HttpStatusCode statusCode)
        : base($"Errors occured ({errorResponse})")
    {
        ErrorResponse = errorResponse;
        StatusCode = statusCode;
    }
}
