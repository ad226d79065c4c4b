/*
 * Has the same shape as PostAccountPaymentOrderErsteResult: the batchPaymentDataCollectionResponse
 * array as a sequence of PostPaymentOrderResult items.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
public record PostAccountPaymentOrderTatraBankResult
{
    [JsonPropertyName("batchPaymentDataCollectionResponse")]
    public IEnumerable<PostPaymentOrderResult> BatchPaymentDataCollectionResponse { get; set; }
}
