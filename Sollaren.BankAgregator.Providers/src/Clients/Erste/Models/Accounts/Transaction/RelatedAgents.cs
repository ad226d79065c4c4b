/*
 * Creditor and debtor banks of a transaction, each given as a TorAgent that may be null.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class RelatedAgents
{
    [JsonPropertyName("creditorAgent")]
    public TorAgent? CreditorAgent { get; set; }
    
    [JsonPropertyName("debtorAgent")]
    public TorAgent? DebtorAgent { get; set; }
}
