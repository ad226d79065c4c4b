/*
 * Payment order request body: a header object plus an items array that may be null, unlike domain
 * PaymentOrder.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;

public record PostPaymentOrder
{
    [JsonPropertyName("header")]
    public PostPaymentOrderHeader Header { get; set; }

    [JsonPropertyName("items")]
    public IEnumerable<PostPaymentOrderItem>? Items { get; set; }
}
