/*
 * Base exception for this bank's client, carrying only a message.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Exceptions;

public class RaiffeisenBankException : Exception
{
    public RaiffeisenBankException(string message)
        : base(message)
    {
    }
}
