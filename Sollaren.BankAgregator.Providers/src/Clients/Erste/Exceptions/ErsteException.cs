/*
 * Exception for Erste calls that carries the HTTP status code along with the message.
 */
using System.Net;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Exceptions;

public class ErsteException : Exception
{
    public HttpStatusCode StatusCode { get; }

    public ErsteException(string message, HttpStatusCode statusCode)
        : base(message)
    {
        StatusCode = statusCode;
    }
}
