/*
 * Payee IBAN, required in JSON and capped at 34 characters when DataAnnotations validation runs.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class CreditorIdentification
{
    [JsonPropertyName("iban")]
    [JsonRequired]
    [MaxLength(34)]
    public string Iban { get; set; } = null!;
}
