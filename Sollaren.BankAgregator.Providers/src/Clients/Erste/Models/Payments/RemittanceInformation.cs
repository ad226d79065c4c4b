/*
 * Remittance for an outgoing payment: optional structured creditor references and free text
 * limited to 140 characters under validation.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class RemittanceInformation
{
    [JsonPropertyName("structured")]
    public Structured? Structured { get; set; }
    
    [JsonPropertyName("unstructured")]
    [MaxLength(140)]
    public string? Unstructured { get; set; }
}
