/*
 * Immutable result of a token request; every property must be set at creation, and ExpiresAt is an
 * absolute time, not a duration.
 */
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;

namespace Sollaren.BankAgregator.Providers.Clients.Base.OAuth2;

public record AuthorizeResponse : IAuthorizeResponse
{
    public required string AccessToken { get; init; }

    public required string TokenType { get; init; }

    public required DateTime ExpiresAt { get; init; }

    public required string RefreshToken { get; init; }

    public required string Scope { get; init; }
}
