/*
 * Builds IBankHttpClient instances, each on its own new BankHttpClientHandler, and optionally puts
 * a LoggingBankHttpClientHandler in front of it. The logHandler constructor flag is the default
 * choice for logging; the first overload lets a call override it, while the certificate overload
 * always follows the flag.
 */
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using System.Net.Http;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace Sollaren.BankAgregator.Providers.Clients.Base.Basic;

public class BankHttpClientFactory(ILogger<BankHttpClientFactory> logger, bool logHandler) : IBankHttpClientFactory
{
    private readonly ILogger _logger = logger;
    private readonly bool _logHandler = logHandler;

    /// <summary>
    /// A null argument falls back to the flag given at construction; true or false overrides it for
    /// this client only.
    /// </summary>
    public IBankHttpClient CreateHttpClient(bool? logHandler = null)
    {
        var httpClientHandler = new BankHttpClientHandler();
        return CreateHttpClient(httpClientHandler, logHandler ?? _logHandler);
    }

    public IBankHttpClient CreateHttpClient(X509Certificate2 x509Certificate2)
    {
        // Limits the connection to TLS 1.2 and sends the given client certificate; Manual is
        // required for the ClientCertificates collection to be used.
        var httpClientHandler = new BankHttpClientHandler() { SslProtocols = SslProtocols.Tls12, ClientCertificateOptions = ClientCertificateOption.Manual };
        httpClientHandler.ClientCertificates.Add(x509Certificate2);

        return CreateHttpClient(httpClientHandler, _logHandler);
    }

    private BankHttpClient CreateHttpClient(BankHttpClientHandler httpClientHandler, bool useLogging)
    {
        if (!useLogging)
        {
            return new BankHttpClient(httpClientHandler);
        }

        var logHttpClientHandler = new LoggingBankHttpClientHandler(httpClientHandler, _logger);

        return new BankHttpClient(logHttpClientHandler);
    }
}
