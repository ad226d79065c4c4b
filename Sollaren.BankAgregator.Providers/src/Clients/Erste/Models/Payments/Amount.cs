/*
 * Payment amount wrapper; JsonRequired makes deserialization fail when instructedAmount is
 * missing.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class Amount
{
    [JsonPropertyName("instructedAmount")]
    [JsonRequired]
    public InstructedAmount InstructedAmount { get; set; } = null!;
}
