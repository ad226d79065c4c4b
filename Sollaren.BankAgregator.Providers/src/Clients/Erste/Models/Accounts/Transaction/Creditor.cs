/*
 * Creditor party of a transaction: its name and identification, which reuses the
 * DebtorIdentification shape.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class Creditor
{
    [JsonPropertyName("name")]
    public string? Name { get; set; }
    
    [JsonPropertyName("identification")]
    public DebtorIdentification? Identification { get; set; }
}
