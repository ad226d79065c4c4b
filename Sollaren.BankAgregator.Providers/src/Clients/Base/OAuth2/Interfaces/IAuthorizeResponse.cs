/*
 * Token set from an OAuth2 token response, with the expiry given as an absolute DateTime.
 */
namespace Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;

public interface IAuthorizeResponse
{
    string AccessToken { get; }
    string TokenType { get; }
    DateTime ExpiresAt { get; }
    string RefreshToken { get; }
    string Scope { get; }
}
