/*
 * Counter-value of a transaction: the amount plus the currency exchange details behind it, both
 * optional.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class CounterValueAmount
{
    [JsonPropertyName("amount")]
    public Amount? Amount { get; set; }
    
    [JsonPropertyName("currencyExchange")]
    public CurrencyExchange? CurrencyExchange { get; set; }
}
