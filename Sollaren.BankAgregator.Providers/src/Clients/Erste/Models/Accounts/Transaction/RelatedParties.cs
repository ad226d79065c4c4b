/*
 * Parties of a transaction: debtor and creditor together with their accounts. Both accounts use
 * TorAccount, so each carries IBAN and Other identification fields; every member here may be null.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class RelatedParties
{
    [JsonPropertyName("debtor")]
    public Debtor? Debtor { get; set; }
    
    [JsonPropertyName("debtorAccount")]
    public TorAccount? DebtorAccount { get; set; }
    
    [JsonPropertyName("creditorAccount")]
    public TorAccount? CreditorAccount { get; set; }
    
    [JsonPropertyName("creditor")]
    public Creditor? Creditor { get; set; }
}
