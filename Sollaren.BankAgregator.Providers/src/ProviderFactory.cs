/*
 * Maps a Banks value to its bank-specific provider, resolved from the dependency injection
 * container on each call, so callers only see IProvider. Values other than the three handled banks
 * throw InvalidOperationException.
 */
using System.Collections.Immutable;
using Microsoft.Extensions.DependencyInjection;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Interfaces;
using Sollaren.BankAgregator.Providers.Interfaces.Providers;

namespace Sollaren.BankAgregator.Providers;

public class ProviderFactory : IProviderFactory
{
    private readonly IServiceProvider _serviceProvider;

    public ProviderFactory(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
    }

    /// <summary>
    /// Explicit implementation, reachable only through an IProviderFactory reference.
    /// </summary>
    IProvider IProviderFactory.Create(Banks bank)
    {
        switch (bank)
        {
            // GetService returns null instead of throwing when the interface is not registered, so
            // a null IProvider can come back.
            case Banks.ErsteBank: return _serviceProvider.GetService<IErsteProvider>();
            case Banks.Raiffeisenbank: return _serviceProvider.GetService<IRaiffeisenBankProvider>();
            case Banks.TatraBank: return _serviceProvider.GetService<ITatraBankProvider>();
        }

        throw new InvalidOperationException("Unknown provider");
    }
}
