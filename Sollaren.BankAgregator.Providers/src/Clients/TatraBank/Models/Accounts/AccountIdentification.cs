/*
 * IBAN and currency of an account, bound to the lowercase JSON names iban and currency.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Accounts;

public record AccountIdentification
{
    [JsonPropertyName("iban")]
    public string Iban { get; set; }

    [JsonPropertyName("currency")]
    public string Currency { get; set; }
}
