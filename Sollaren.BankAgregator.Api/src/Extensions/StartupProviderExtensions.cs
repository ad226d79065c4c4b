/*
 * Registers the bank-provider layer and the API's services with the dependency injection
 * container. RegisterProviders adds a shared bank HTTP client factory and an IAboMapper, then runs
 * three per-bank helpers in a chain. Each helper binds its section under ProviderConfigurations,
 * uses UseProductionEnvironment to pick production or staging client settings, and wraps them with
 * the BaseAddress override (plus RedirectUri for Erste and TatraBank). It then registers that
 * bank's provider, client and mapper. RegisterOperationServices and RegisterValidators extend
 * IServiceCollection separately and add operation services, API mappers and request validators.
 */
using AutoMapper;
using IbanNet.DependencyInjection.ServiceProvider;
using IbanNet.FluentValidation;
using Microsoft.EntityFrameworkCore;
using Sollaren.BankAgregator.Api.Definitions;
using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Api.Interfaces.Services;
using Sollaren.BankAgregator.Api.Interfaces.Validators;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.ApiKeys;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.ExternalIdentifications;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.Statement;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Accounts.Transaction;
using Sollaren.BankAgregator.Api.Interfaces.Validators.Authorizations;
using Sollaren.BankAgregator.Api.Mappers;
using Sollaren.BankAgregator.Api.Services;
using Sollaren.BankAgregator.Api.Validators;
using Sollaren.BankAgregator.Api.Validators.Dto.Accounts;
using Sollaren.BankAgregator.Api.Validators.Dto.Accounts.ApiKeys;
using Sollaren.BankAgregator.Api.Validators.Dto.Accounts.CertificatesAndTokens;
using Sollaren.BankAgregator.Api.Validators.Dto.Accounts.ExternalIdentifications;
using Sollaren.BankAgregator.Api.Validators.Dto.Accounts.PaymentOrders;
using Sollaren.BankAgregator.Api.Validators.Dto.Accounts.Statement;
using Sollaren.BankAgregator.Api.Validators.Dto.Accounts.Transactions;
using Sollaren.BankAgregator.Api.Validators.Dto.Authorizations;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Erste;
using Sollaren.BankAgregator.Providers.Clients.Erste.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank;
using Sollaren.BankAgregator.Providers.Clients.TatraBank;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;
using Sollaren.BankAgregator.Providers.Interfaces.Providers;
using Sollaren.BankAgregator.Providers.Mappers;
using Sollaren.BankAgregator.Providers.Providers.Erste;
using Sollaren.BankAgregator.Providers.Providers.RaiffeisenBank;
using Sollaren.BankAgregator.Providers.Providers.TatraBank;

namespace Sollaren.BankAgregator.Api.Extensions;

public static class StartupProviderExtensions
{
    /// <summary>
    /// Returns the same builder so calls can be chained. The factory lambda reads
    /// AppConfiguration.EnableFileLog when the factory is first resolved, so AppConfiguration must
    /// already be in the container by then.
    /// </summary>
    public static IHostApplicationBuilder RegisterProviders(this IHostApplicationBuilder self)
    {
        self.Services
            .AddSingleton<IBankHttpClientFactory, BankHttpClientFactory>(
                sp =>
                    new BankHttpClientFactory(
                        sp.GetService<ILogger<BankHttpClientFactory>>(),
                        sp.GetService<AppConfiguration>().EnableFileLog))
            .AddSingleton<IAboMapper>(_ =>
            {
                // This runs inside the singleton's factory lambda, so the AutoMapper configuration
                // is built once, on first resolution, and not while the app starts up.
                var mapperConfiguration = new MapperConfiguration(cm =>
                {
                    cm.AddProfile<AboMapperProfile>();
                });

                return new AboMapper(mapperConfiguration.CreateMapper());
            });


        // Each helper returns the builder it received, so the three registrations run in this
        // order against one builder.
        return self.RegisterErsteProvider()
            .RegisterRaiffeisenBankProvider()
            .RegisterTatraBankProvider();
    }

    private static IHostApplicationBuilder RegisterErsteProvider(this IHostApplicationBuilder self)
    {
        var providerConfiguration = new ErsteProviderConfiguration();
        // Bind fills only the keys that exist. With no Erste section, UseProductionEnvironment
        // stays false, which selects staging, and BaseAddress and RedirectUri stay null.
        self.Configuration.GetSection("ProviderConfigurations:Erste").Bind(providerConfiguration);

        // The property is a plain bool, so comparing it to true behaves the same as testing it
        // directly.
        if (providerConfiguration.UseProductionEnvironment == true)
        {
            // Registered as a ready-made instance, so the chosen settings and overrides are fixed
            // at startup and shared for the app's lifetime. A null BaseAddress or RedirectUri is
            // passed through unchanged.
            self.Services.AddSingleton<Providers.Clients.Erste.Interfaces.IConfiguration>(new BaseAddressConfigurations.Erste(new Providers.Clients.Erste.ProductionConfiguration(), providerConfiguration.BaseAddress, providerConfiguration.RedirectUri));
        }
        else
        {
            self.Services.AddSingleton<Providers.Clients.Erste.Interfaces.IConfiguration>(new BaseAddressConfigurations.Erste(new Providers.Clients.Erste.StagingConfiguration(), providerConfiguration.BaseAddress, providerConfiguration.RedirectUri));
        }

        // Transient, so each resolution gets a new provider and client. The single configuration
        // instance registered above is what stays shared.
        self.Services.AddTransient<IErsteProvider, ErsteProvider>();
        self.Services.AddTransient<IErsteClient, ErsteClient>();

        // A single mapper holds both the SEPA camt profile and the Erste profile, so one IMapper
        // can handle camt documents and Erste-specific types.
        self.Services.AddSingleton<IErsteMapper>((_) =>
        {
            var mapperConfiguration = new MapperConfiguration(cm =>
            {
                cm.AddProfile<SepaCamtMapperProfile>();
                cm.AddProfile<ErsteMapperProfile>();
            });

            return new ErsteMapper(mapperConfiguration.CreateMapper());
        });

        return self;
    }

    private static IHostApplicationBuilder RegisterRaiffeisenBankProvider(this IHostApplicationBuilder self)
    {
        var providerConfiguration = new RaiffeisenbankProviderConfiguration();
        // The Raiffeisenbank configuration has no RedirectUri, so only BaseAddress is passed to
        // its wrapper below.
        self.Configuration.GetSection("ProviderConfigurations:Raiffeisenbank").Bind(providerConfiguration);

        if (providerConfiguration.UseProductionEnvironment)
        {
            self.Services.AddSingleton<Providers.Clients.RaiffeisenBank.Interfaces.IConfiguration>(new BaseAddressConfigurations.Raiffeisenbank(new Providers.Clients.RaiffeisenBank.ProductionConfiguration(), providerConfiguration.BaseAddress));
        }
        else
        {
            self.Services.AddSingleton<Providers.Clients.RaiffeisenBank.Interfaces.IConfiguration>(new BaseAddressConfigurations.Raiffeisenbank(new Providers.Clients.RaiffeisenBank.StagingConfiguration(), providerConfiguration.BaseAddress));
        }
        
        self.Services.AddTransient<IRaiffeisenBankProvider, RaiffeisenBankProvider>();
        self.Services.AddTransient<Providers.Clients.RaiffeisenBank.Interfaces.IRaiffeisenBankClient, RaiffeisenBankClient>();

        // The lambda takes the service provider because two profiles take IDateTimeService through
        // their constructors. It is resolved once, when this singleton is first built, and those
        // profiles keep it from then on.
        self.Services.AddSingleton<IRaiffeisenBankMapper>((sp) =>
        {
            var mapperConfiguration = new MapperConfiguration(cm =>
            {
                cm.AddProfile<SepaCamtMapperProfile>();
                // SepaPain03MapperProfile and CfaMapperProfile are created by hand with the
                // resolved date-time service. The profiles with parameterless constructors are
                // added by type.
                cm.AddProfile(new SepaPain03MapperProfile(sp.GetService<IDateTimeService>()));
                
                cm.AddProfile<CfdMapperProfile>();
                cm.AddProfile<CfdStringMapperProfile>();
                cm.AddProfile(new CfaMapperProfile(sp.GetService<IDateTimeService>()));
                cm.AddProfile<CfaStringMapperProfile>();
                cm.AddProfile<RaiffeisenBankMapperProfile>();
            });

            return new RaiffeisenBankMapper(mapperConfiguration.CreateMapper());
        });

        return self;
    }

    private static IHostApplicationBuilder RegisterTatraBankProvider(this IHostApplicationBuilder self)
    {
        var providerConfiguration = new TatraBankProviderConfiguration();
        // Binds the TatraBank section the same way as Erste: a missing section leaves staging
        // selected and both overrides null.
        self.Configuration.GetSection("ProviderConfigurations:TatraBank").Bind(providerConfiguration);

        if (providerConfiguration.UseProductionEnvironment == true)
        {
            self.Services.AddSingleton<Providers.Clients.TatraBank.Interfaces.IConfiguration>(new BaseAddressConfigurations.TatraBank(new Providers.Clients.TatraBank.ProductionConfiguration(), providerConfiguration.BaseAddress, providerConfiguration.RedirectUri));
        }
        else
        {
            self.Services.AddSingleton<Providers.Clients.TatraBank.Interfaces.IConfiguration>(new BaseAddressConfigurations.TatraBank(new Providers.Clients.TatraBank.StagingConfiguration(), providerConfiguration.BaseAddress, providerConfiguration.RedirectUri));
        }

        self.Services.AddTransient<ITatraBankProvider, TatraBankProvider>();
        self.Services.AddTransient<Providers.Clients.TatraBank.Interfaces.ITatraBankClient, TatraBankClient>();

        // The Tatra mapper combines the SEPA camt and pain profiles with the TatraBank profile. It
        // has no CFD or CFA profiles, unlike Raiffeisenbank.
        self.Services.AddSingleton<ITatraBankMapper>((sp) =>
        {
            var mapperConfiguration = new MapperConfiguration(cm =>
            {
                cm.AddProfile<SepaCamtMapperProfile>();
                cm.AddProfile(new SepaPain03MapperProfile(sp.GetService<IDateTimeService>()));
                cm.AddProfile<TatraBankMapperProfile>();
            });

            return new TatraBankMapper(mapperConfiguration.CreateMapper());
        });


        return self;
    }

    /// <summary>
    /// Operation services are transient, so each resolution gets a new instance. The mappers below
    /// are singletons shared by every request.
    /// </summary>
    public static IServiceCollection RegisterOperationServices(this IServiceCollection self)
    {
        self.AddTransient<IApiKeyOperationsService, ApiKeyOperationsService>();
        self.AddTransient<ICertificateAndTokenOperationsService, CertificateAndTokenOperationsService>();
        self.AddTransient<IExternalIdentificationOperationsService, ExternalIdentificationOperationsService>();
        self.AddTransient<IStatementOperationsService, StatementOperationsService>();
        self.AddTransient<IPaymentOrderOperationsService, PaymentOrderOperationsService>();
        self.AddTransient<ITransactionOperationsService, TransactionOperationsService>();
        self.AddTransient<IAccountOperationsService, AccountOperationsService>();

        // The container builds these mappers, so any dependencies they have must be registered as
        // well. Only DataProviderMapper gets its AutoMapper instance from a factory here.
        self.AddSingleton<IAccountMapper, AccountMapper>();
        self.AddSingleton<IApiKeyMapper, ApiKeyMapper>();
        self.AddSingleton<IAuthorizationMapper, AuthorizationMapper>();
        // This configuration is built once, on first resolution, and contains only
        // DataProviderMapperProfile.
        self.AddSingleton<IDataProviderMapper>((_) =>
        {
            var mapperConfiguration = new MapperConfiguration(cm =>
            {
                cm.AddProfile<DataProviderMapperProfile>();
            });

            return new DataProviderMapper(mapperConfiguration.CreateMapper());
        });
        self.AddSingleton<IExternalIdentificationMapper, ExternalIdentificationMapper>();
        self.AddSingleton<IStatementMapper, StatementMapper>();
        self.AddSingleton<IPaymentOrderMapper, PaymentOrderMapper>();

        return self;
    }

    /// <summary>
    /// Validators are transient, so each resolution gets a new instance. Each request-specific
    /// interface maps to its own implementation.
    /// </summary>
    public static IServiceCollection RegisterValidators(this IServiceCollection self)
    {

        self.AddTransient<ITransactionValidator, TransactionValidator>();
        self.AddTransient<IGetAccountTransactionsValidator, GetAccountTransactionsValidator>();
        self.AddTransient<IPaymentOrderValidator, PaymentOrderValidator>();
        self.AddTransient<IGetAccountPaymentOrderAuthorizationStatusValidator, GetAccountPaymentOrderAuthorizationStatusValidator>();
        self.AddTransient<IGetAccountPaymentOrdersStatusValidator, GetAccountPaymentOrdersStatusValidator>();
        self.AddTransient<IPostAccountPaymentOrderValidator, PostAccountPaymentOrderValidator>();
        self.AddTransient<IPutAccountValidator, PutAccountValidator>();
        self.AddTransient<IPostAccountValidator, PostAccountValidator>();
        self.AddTransient<IStatementValidator, StatementValidator>();
        self.AddTransient<IPutExternalIdentificationValidator, PutExternalIdentificationValidator>();
        self.AddTransient<IPostExternalIdentificationValidator, PostExternalIdentificationValidator>();
        self.AddTransient<IPutTokenValidator, PutTokenValidator>();
        self.AddTransient<IPostTokenValidator, PostTokenValidator>();
        self.AddTransient<IPutCertificateValidator, PutCertificateValidator>();
        self.AddTransient<IPostCertificateValidator, PostCertificateValidator>();
        self.AddTransient<IPutApiKeyValidator, PutApiKeyValidator>();
        self.AddTransient<IPostApiKeyValidator, PostApiKeyValidator>();
        self.AddTransient<IPutAuthorizationValidator, PutAuthorizationValidator>();
        self.AddTransient<ICertificateValidator, CertificateValidator>();
        // Registers IbanNet's IBAN validation services in the container, so they can be injected
        // where IBAN checks are made.
        self.AddIbanNet();

        return self;
    }
}
