/*
 * Proprietary transaction code and its issuer; Code is a long, so a missing code reads as 0.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class Proprietary
{
    [JsonPropertyName("code")]
    public long Code { get; set; }
    
    [JsonPropertyName("issuer")]
    public string? Issuer { get; set; }
}
