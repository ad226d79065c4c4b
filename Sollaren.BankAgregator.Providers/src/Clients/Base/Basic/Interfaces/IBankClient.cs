/*
 * Base marker for bank clients; its only requirement is IDisposable.
 */
namespace Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;

public interface IBankClient : IDisposable
{
}
