/*
 * Payer IBAN, required in JSON; Length(24, 24) accepts exactly 24 characters under validation, so
 * any other length fails.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class DebtorIdentification
{
    [JsonPropertyName("iban")]
    [JsonRequired]
    [Length(24, 24)]
    public string Iban { get; set; } = null!;
}
