/*
 * Raised when an OAuth2 token cannot be obtained or used; the two-argument form keeps the
 * underlying failure as the inner exception.
 */
using Sollaren.BankAgregator.Providers.Clients.Base.Basic;

namespace Sollaren.BankAgregator.Providers.Clients.Base.OAuth2;

public class AuthorizeException : BankClientException
{
    public AuthorizeException(string message) : base(message)
    {
    }

    public AuthorizeException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
