using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.CertificatesAndTokens;

/// <summary>
/// Shared result of certificate create and update, returning the authorization's UUID.
/// </summary>
public abstract record BasePostPutCertificateResult
{
    /// <summary>
    /// UUID certifikátu přihlášeného v banking service
    /// </summary>
    [JsonPropertyName("authorizationId")]
    public Guid AuthorizationId { get; set; }
}
