/*
 * Holds one string that is read from or written to the JSON key "data".
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
public record GetAccountPaymentOrderTatraBankResult
{
    [JsonPropertyName("data")]
    public string Data { get; set; }
}
