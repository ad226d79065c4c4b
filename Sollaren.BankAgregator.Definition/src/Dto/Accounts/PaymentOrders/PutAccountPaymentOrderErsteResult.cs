/*
 * Holds the bank's authorization response as one optional text field named data.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;

public record PutAccountPaymentOrderErsteResult
{
    [JsonPropertyName("data")]
    public string? Data { get; set; }
}
