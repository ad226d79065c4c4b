using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;

/// <summary>
/// Refresh token body; both properties are optional and stay null when omitted.
/// </summary>
public abstract record BasePostPutToken
{
    /// <summary>
    /// Refresh token
    /// </summary>
    [JsonPropertyName("refreshToken")]
    public string RefreshToken { get; set; }

    /// <summary>
    /// Časové určení platnosti tokenu
    /// </summary>
    [JsonPropertyName("validTo")]
    public DateTime? ValidTo { get; set; }
}
