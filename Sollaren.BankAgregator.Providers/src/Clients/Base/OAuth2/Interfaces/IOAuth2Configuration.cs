/*
 * OAuth2 settings: the authorization and token endpoints are required URIs, while client id,
 * secret, redirect URI and response type may be null.
 */
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;

namespace Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;

public interface IOAuth2Configuration : IBankClientConfiguration
{
    Uri AuthUri { get; }
    Uri TokenUri { get; }
    string? ClientId { get; }
    string? ClientSecret { get; }
    string? RedirectUri { get; }
    string? ResponseType { get; }
}
