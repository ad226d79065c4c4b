/*
 * Deserialization target for a JSON OAuth2 token response, binding snake_case field names to
 * properties; all properties are nullable, so absent fields stay null.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.ClientProviders.Clients.Base.OAuth2;

internal class OAuth2TokenResponse
{
    [JsonPropertyName("access_token")]
    public string? AccessToken { get; set; }
    
    [JsonPropertyName("token_type")]
    public string? TokenType { get; set; }
    
    /// <summary>
    /// Lifetime in seconds from issue, not an absolute expiry time.
    /// </summary>
    [JsonPropertyName("expires_in")]
    public int? ExpiresIn { get; set; }
    
    [JsonPropertyName("refresh_token")]
    public string? RefreshToken { get; set; }
    
    [JsonPropertyName("scope")]
    public string? Scope { get; set; }
}
