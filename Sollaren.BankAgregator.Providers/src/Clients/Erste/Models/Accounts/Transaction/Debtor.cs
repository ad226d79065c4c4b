/*
 * Debtor party of a transaction: a name and an identification, the same shape Creditor uses.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class Debtor
{
    [JsonPropertyName("name")]
    public string? Name { get; set; }
    
    [JsonPropertyName("identification")]
    public DebtorIdentification? Identification { get; set; }
}
