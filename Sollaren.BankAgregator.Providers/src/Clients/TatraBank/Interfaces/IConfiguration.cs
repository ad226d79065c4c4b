/*
 * Settings for this bank's client: OAuth2 configuration plus the API base address and two scope
 * strings.
 */
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Interfaces;

public interface IConfiguration : IOAuth2Configuration
{
    Uri ApiUri { get; }
    string Scope_PremiumAis { get; }
    string Scope_PremiumPis { get; }
}
