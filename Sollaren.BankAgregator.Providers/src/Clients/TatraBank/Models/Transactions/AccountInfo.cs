/*
 * Reads the account block of a transactions response, holding its IBAN and currency.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Transactions;

public record AccountInfo
{
    [JsonPropertyName("iban")]
    public string Iban { get; set; }

    [JsonPropertyName("currency")]
    public string Currency { get; set; }
}
