/*
 * Structured remittance part, holding the creditor reference information when the JSON includes
 * it.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class Structured
{
    [JsonPropertyName("creditorReferenceInformation")]
    public CreditorReferenceInformation? CreditorReferenceInformation { get; set; }
}
