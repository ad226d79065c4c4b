/*
 * Payee account; its identification must appear in the JSON or deserialization throws.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class CreditorAccount
{
    [JsonPropertyName("identification")]
    [JsonRequired]
    public CreditorIdentification Identification { get; set; } = null!;
}
