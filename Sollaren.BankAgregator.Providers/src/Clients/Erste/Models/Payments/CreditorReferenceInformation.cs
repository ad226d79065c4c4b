/*
 * Required array of creditor references; MaxLength(3) on an array limits it to three entries under
 * validation.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class CreditorReferenceInformation
{
    [JsonPropertyName("reference")]
    [JsonRequired]
    [MaxLength(3)]
    public string[] Reference { get; set; } = null!;
}
