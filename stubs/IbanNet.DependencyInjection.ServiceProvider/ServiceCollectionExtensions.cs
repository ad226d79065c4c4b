// Stand-in for IbanNet.DependencyInjection.ServiceProvider (not served here): registers IbanNet's IbanValidator as IIbanValidator.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace IbanNet.DependencyInjection.ServiceProvider;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddIbanNet(this IServiceCollection services)
    {
        ArgumentNullException.ThrowIfNull(services);

        services.TryAddSingleton<IIbanValidator>(_ => new IbanValidator());
        return services;
    }
}
