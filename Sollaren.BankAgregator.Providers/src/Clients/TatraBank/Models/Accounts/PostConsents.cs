/*
 * Consent request body carrying only the combinedServiceIndicator flag as a JSON boolean.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Accounts;

public record PostConsents
{
    [JsonPropertyName("combinedServiceIndicator")]
    public bool CombinedServiceIndicator { get; set; }
}
