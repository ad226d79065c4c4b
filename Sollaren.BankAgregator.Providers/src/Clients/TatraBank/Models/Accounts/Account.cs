/*
 * One account as JSON: resourceId maps to AccountId, plus its IBAN and currency reference and an
 * optional consent expiry date.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Accounts;

public record Account
{
    [JsonPropertyName("resourceId")]
    public string AccountId { get; set; }

    [JsonPropertyName("accountReference")]
    public AccountIdentification AccountReference { get; set; }

    [JsonPropertyName("consentExpirationDate")]
    public DateTime? ConsentExpirationDate { get; set; }
}
