/*
 * Groups a transaction's instructed amount and its counter-value amount; either may be absent in
 * the JSON and then stays null.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class AmountDetails
{
    [JsonPropertyName("instructedAmount")]
    public InstructedAmount? InstructedAmount { get; set; }
    
    [JsonPropertyName("counterValueAmount")]
    public CounterValueAmount? CounterValueAmount { get; set; }
}
