/*
 * Maps the JSON array batchPaymentDataCollectionResponse to a sequence of PostPaymentOrderResult
 * items; it has no initializer, so it is null when the key is missing.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
public record PostAccountPaymentOrderErsteResult
{
    [JsonPropertyName("batchPaymentDataCollectionResponse")]
    public IEnumerable<PostPaymentOrderResult> BatchPaymentDataCollectionResponse { get; set; }
}
