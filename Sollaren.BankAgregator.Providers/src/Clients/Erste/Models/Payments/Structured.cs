/*
 * Structured remittance for payments; creditor reference information is JsonRequired whenever this
 * object appears.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class Structured
{
    [JsonPropertyName("creditorReferenceInformation")]
    [JsonRequired]
    public CreditorReferenceInformation CreditorReferenceInformation { get; set; } = null!;
}
