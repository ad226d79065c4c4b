/*
 * Wraps a lookup of T in Lazy, so T is resolved on first Value access.
 */
namespace Sollaren.BankAgregator.Api.IoC;

public class LazyFactory<T>: Lazy<T> where T : class
{
    public LazyFactory(IServiceProvider provider) : base(() => provider.GetService<T>() !)
    {
    }
}
