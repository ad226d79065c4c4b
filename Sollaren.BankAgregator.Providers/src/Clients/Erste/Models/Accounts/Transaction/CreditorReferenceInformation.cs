/*
 * Structured creditor references as a list of strings; null when the JSON omits the list.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class CreditorReferenceInformation
{
    [JsonPropertyName("reference")]
    public IEnumerable<string>? Reference { get; set; }
}
