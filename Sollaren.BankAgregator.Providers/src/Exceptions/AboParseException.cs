/*
 * Marks failures in parsing ABO data and keeps the underlying cause.
 */
namespace Sollaren.BankAgregator.Providers.Exceptions;

public class AboParseException : Exception
{
    public AboParseException(string message, Exception innerException) : base($"ABO parse error: {message}", innerException)
    {
    }
}
