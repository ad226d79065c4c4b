/*
 * Holds the OAuth2 authorization and token endpoints plus client credentials, redirect URI and
 * response type as settable properties; being abstract, it is used only through derived
 * configurations.
 */
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;

namespace Sollaren.BankAgregator.ClientProviders.Clients.Base.OAuth2;

public abstract class OAuth2Configuration : IOAuth2Configuration
{
    public Uri AuthUri { get; set; }
    public Uri TokenUri { get; set; }
    public string? ClientId { get; set; }
    public string? ClientSecret { get; set; }
    public string? RedirectUri { get; set; }
    public string? ResponseType { get; set; }
}
