/*
 * Creates HTTP clients, either with an optional logging flag or bound to a client certificate.
 */
using System.Security.Cryptography.X509Certificates;

namespace Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;

public interface IBankHttpClientFactory
{
    IBankHttpClient CreateHttpClient(bool? logHandler = null);
    IBankHttpClient CreateHttpClient(X509Certificate2 x509Certificate2);
}
