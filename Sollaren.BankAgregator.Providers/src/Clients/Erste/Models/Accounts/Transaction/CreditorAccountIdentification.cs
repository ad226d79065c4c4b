/*
 * Account identifier for a party: an IBAN and an alternative Other identification, each optional.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class CreditorAccountIdentification
{
    [JsonPropertyName("iban")]
    public string? Iban { get; set; }
    
    [JsonPropertyName("other")]
    public Other? Other { get; set; }
}
