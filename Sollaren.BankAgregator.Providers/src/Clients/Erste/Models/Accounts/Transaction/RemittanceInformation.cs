/*
 * Remittance data read from a transaction: free unstructured text and structured creditor
 * references, both optional.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class RemittanceInformation
{
    [JsonPropertyName("unstructured")]
    public string? Unstructured { get; set; }
    
    [JsonPropertyName("structured")]
    public Structured? Structured { get; set; }
}
