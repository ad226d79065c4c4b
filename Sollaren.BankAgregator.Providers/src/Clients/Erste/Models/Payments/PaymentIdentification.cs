/*
 * Identifiers of a payment request. Only InstructionIdentification is JsonRequired; both
 * identifiers are capped at 35 characters by MaxLength, which takes effect only when
 * DataAnnotations validation runs, since System.Text.Json does not check it.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class PaymentIdentification
{
    [JsonPropertyName("endToEndIdentification")]
    [Description("Identification of the SEPA instruction. Maximal length is 35 characters.")]
    [MaxLength(35)]
    public string? EndToEndIdentification { get; set; }
    
    [JsonPropertyName("instructionIdentification")]
    [JsonRequired]
    [Description("Payment instruction reference identification (from the caller point of view). " +
                 "Maximal length is 35 characters.")]
    [MaxLength(35)]
    public string InstructionIdentification { get; set; } = null!;
}
