/*
 * Bank client that authenticates with an X.509 certificate passed to Authenticate.
 */
using System.Security.Cryptography.X509Certificates;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;

namespace Sollaren.BankAgregator.Providers.Clients.Base.Certificate.Interfaces;

public interface ICertificateBankClient : IBankClient
{
    void Authenticate(X509Certificate2 x509Certificate2);
}
