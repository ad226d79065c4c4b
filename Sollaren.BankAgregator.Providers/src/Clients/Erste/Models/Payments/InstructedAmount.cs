/*
 * Amount to pay and its currency code; both are JsonRequired, so a JSON body missing either fails
 * to deserialize.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class InstructedAmount
{
    [JsonPropertyName("value")]
    [JsonRequired]
    public decimal Value { get; set; }
    
    [JsonPropertyName("currency")]
    [JsonRequired]
    public string Currency { get; set; } = null!;
}
