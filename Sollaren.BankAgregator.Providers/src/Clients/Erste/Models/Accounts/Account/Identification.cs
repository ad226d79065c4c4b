/*
 * Account identification read from JSON, holding an IBAN string and the string from the "other"
 * property.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Account;

public class Identification
{
    [JsonPropertyName("iban")]
    public string Iban { get; set; }

    [JsonPropertyName("other")]
    public string Other { get; set; }
}
