/*
 * Money value and currency code read from a transaction entry; decimal keeps amounts free of
 * binary rounding.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class Amount
{
    [JsonPropertyName("value")]
    public decimal Value { get; set; }
    
    [JsonPropertyName("currency")]
    public string? Currency { get; set; }
}
