/*
 * Exchange details of a counter-value amount: source and target currency codes and the rate.
 * ExchangeRate is a non-nullable decimal, so a missing rate deserializes as 0.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class CurrencyExchange
{
    [JsonPropertyName("sourceCurrency")]
    public string? SourceCurrency { get; set; }
    
    [JsonPropertyName("targetCurrency")]
    public string? TargetCurrency { get; set; }
    
    [JsonPropertyName("exchangeRate")]
    public decimal ExchangeRate { get; set; }
}
