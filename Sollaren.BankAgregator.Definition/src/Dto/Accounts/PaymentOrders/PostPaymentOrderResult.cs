/*
 * Outcome of sending one payment order item: an instruction id, a status enum whose numeric values
 * equal HTTP codes, and raw response text.
 */
using System.Text.Json.Serialization;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;

public record PostPaymentOrderResult
{
    [JsonPropertyName("instructionIdentification")]
    public string? InstructionIdentification { get; set; }

    [JsonPropertyName("status")]
    public PaymentOrderItemStatus Status { get; set; }

    [JsonPropertyName("data")]
    public string? Data { get; set; }
}
