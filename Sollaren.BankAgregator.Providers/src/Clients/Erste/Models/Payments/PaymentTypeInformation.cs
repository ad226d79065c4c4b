/*
 * Payment type details for a request, holding the instruction priority. The priority is
 * JsonRequired, so JSON without it fails to deserialize instead of silently taking the enum's zero
 * value.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

[Description("Information about the payment type [provided for request]")]
public class PaymentTypeInformation
{
    [JsonPropertyName("instructionPriority")]
    [JsonRequired]
    public InstructionPriority InstructionPriority { get; set; }
}
