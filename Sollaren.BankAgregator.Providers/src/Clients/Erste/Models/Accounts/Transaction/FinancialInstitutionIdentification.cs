/*
 * Identifies a bank acting as agent: BIC, name and an Other identification, all optional; TorAgent
 * holds it for both creditor and debtor agents.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class FinancialInstitutionIdentification
{
    [JsonPropertyName("bic")]
    public string? Bic { get; set; }
    
    [JsonPropertyName("name")]
    public string? Name { get; set; }
    
    [JsonPropertyName("other")]
    public Other? Other { get; set; }
}
