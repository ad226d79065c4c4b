/*
 * Describes one account in an authorization state; the account and authorization ids are
 * non-nullable and default to Guid.Empty when absent from JSON.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto;

public class AuthorizationStateAccount()
{
    [JsonPropertyName("accountId")]
    public Guid AccountId { get; set; }

    /// <summary>
    /// Null means no API key id is linked; it is still written out, as JSON null.
    /// </summary>
    [JsonPropertyName("apiKeyId")]
    public Guid? ApiKeyId { get; set; }

    [JsonPropertyName("authorizationId")]
    public Guid AuthorizationId { get; set; }

    [JsonPropertyName("extIdentificationId")]
    public Guid? ExtIdentificationId { get; set; }
}
