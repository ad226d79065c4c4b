/*
 * Extends the OAuth2 settings with account and payment API base URIs and an API key.
 */
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Interfaces;

public interface IConfiguration : IOAuth2Configuration
{
    Uri AccountsUri { get; }
    Uri PaymentsUri { get; }
    string ApiKey { get; }
}
