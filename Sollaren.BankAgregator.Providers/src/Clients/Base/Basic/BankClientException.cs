/*
 * Exception type for bank client failures; ReadJsonResponseAsync wraps JSON read errors in it, and
 * ConfigurationException derives from it.
 */
using System;

namespace Sollaren.BankAgregator.Providers.Clients.Base.Basic;

public class BankClientException : Exception
{
    public BankClientException()
    {
    }

    public BankClientException(string message) : base(message)
    {
    }

    public BankClientException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
