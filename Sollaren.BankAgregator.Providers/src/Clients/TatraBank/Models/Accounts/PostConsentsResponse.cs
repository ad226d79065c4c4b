/*
 * Consent creation response whose consentId must parse as a Guid when deserialized.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Accounts;

public record PostConsentsResponse
{
    [JsonPropertyName("consentId")]
    public Guid ConsentId { get; set; }
}
