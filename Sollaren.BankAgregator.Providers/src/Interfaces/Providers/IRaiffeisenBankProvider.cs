/*
 * Declares no members of its own; identifies one certificate-based bank provider.
 */
using Sollaren.BankAgregator.Providers.Interfaces.Providers.Base;

namespace Sollaren.BankAgregator.Providers.Interfaces.Providers;

public interface IRaiffeisenBankProvider : ICertificateProvider
{
}
