/*
 * Abstract base for the results of creating and updating an external identification, returning
 * only its Guid as extIdentificationId.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.ExternalIdentifications;

public abstract record BasePostPutExternalIdentificationResult
{
    /// <summary>
    /// Identifikátor Externí Identifikace
    /// </summary>
    [JsonPropertyName("extIdentificationId")]
    public Guid ExternalIdentificationId { get; set; }
}
