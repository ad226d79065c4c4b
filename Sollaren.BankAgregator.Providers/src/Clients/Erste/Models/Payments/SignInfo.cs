/*
 * Signing state returned for a payment: a sign id, a hash and the state enum, which takes its zero
 * value if missing.
 */
using System.Text.Json.Serialization;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class SignInfo
{
    [JsonPropertyName("signId")]
    public string? SignId { get; set; }
    
    [JsonPropertyName("hash")]
    public string? Hash { get; set; }
    
    [JsonPropertyName("state")]
    public SignInfoState State { get; set; }
}
