/*
 * Delete result carrying the identification's Guid as extIdentificationId. It has the same JSON
 * shape as BasePostPutExternalIdentificationResult but does not derive from it.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;

public record DeleteExternalIdentificationResult
{
    /// <summary>
    /// Identifikátor Externí Identifikace
    /// </summary>
    [JsonPropertyName("extIdentificationId")]
    public Guid ExternalIdentificationId { get; set; }
}
