/*
 * Base for providers whose bank client signs in with a client certificate. Before bank calls, the
 * stored authorization's certificate bytes and password are loaded into an X509Certificate2 and
 * handed to the bank client. The step runs synchronously and returns a completed task.
 */
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Definition.Resources;
using Sollaren.BankAgregator.Providers.Clients.Base.Certificate.Interfaces;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;
using Sollaren.BankAgregator.Providers.Interfaces.Providers.Base;

namespace Sollaren.BankAgregator.Providers.Providers.Base;
public abstract class CertificateProvider<TBankClient, TMapper>
                : BaseProvider<TBankClient, TMapper>, ICertificateProvider
    where TBankClient : ICertificateBankClient
    where TMapper : IBaseMapper
{
    protected CertificateProvider(TMapper mapper, TBankClient bankClient, Interfaces.IDataProvider dataProvider, IDateTimeService dateTimeService, ILogger logger)
        : base(mapper, bankClient, dataProvider, dateTimeService, logger)
    {
    }

    protected override Task AuthorizeBankClientAsync(Authorization authorization, CancellationToken cancellationToken)
    {
        // Content that cannot be read with the given password makes the X509Certificate2
        // constructor throw, so the method leaves before the client is touched.
        X509Certificate2 certificate = new X509Certificate2(authorization.CertificateContent, authorization.CertificatePassword);
        BankClient.Authenticate(certificate);

        return Task.CompletedTask;
    }
}
