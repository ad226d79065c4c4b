/*
 * Bank client that uses an X.509 certificate once one has been supplied. Authenticate stores the
 * certificate, and each HTTP client created after that is made by the factory with it; before
 * that, clients are created without one. In both cases the given header values are added to the
 * new client.
 */
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Base.Certificate.Interfaces;
using Sollaren.BankAgregator.Providers.Extensions;
using System.Security.Cryptography.X509Certificates;

namespace Sollaren.BankAgregator.Providers.Clients.Base.Certificate;

public class CertificateBankClient<TConfiguration> : BankClient<TConfiguration>, ICertificateBankClient where TConfiguration : IBankClientConfiguration
{
    /// <summary>
    /// Null until Authenticate runs; a later call replaces it.
    /// </summary>
    private X509Certificate2 _x509Certificate2;

    public CertificateBankClient(TConfiguration configuration, IBankHttpClientFactory bankHttpClientFactory, ILogger logger)
        : base(configuration, bankHttpClientFactory, logger)
    {
    }

    protected override Task<IBankHttpClient> CreateBankHttpClientAsync(IDictionary<string, string> headerValues = null)
    {
        IBankHttpClient httpClient;
        if (_x509Certificate2 != null)
        {
            httpClient = HttpClientFactory.CreateHttpClient(_x509Certificate2);
        }
        else
        {
            httpClient = HttpClientFactory.CreateHttpClient();
        }

        return Task.FromResult(httpClient.AddHeaderValues(headerValues));
    }

    public void Authenticate(X509Certificate2 x509Certificate2)
    {
        // Null is rejected, so once set the field can only be replaced by another certificate.
        _x509Certificate2 = x509Certificate2 ?? throw new ArgumentNullException(nameof(x509Certificate2));
    }
}
