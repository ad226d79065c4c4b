/*
 * Builds the IProvider for a bank. The caller disposes the returned provider.
 */
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Providers.Interfaces;

public interface IProviderFactory
{
    IProvider Create(Banks bank);
}
