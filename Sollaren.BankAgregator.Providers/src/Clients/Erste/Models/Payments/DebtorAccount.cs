/*
 * Payer account whose identification is required when the payment JSON is deserialized.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class DebtorAccount
{
    [JsonPropertyName("identification")]
    [JsonRequired]
    public DebtorIdentification Identification { get; set; } = null!;
}
