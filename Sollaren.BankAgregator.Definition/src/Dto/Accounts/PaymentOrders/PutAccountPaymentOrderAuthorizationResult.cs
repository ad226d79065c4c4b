/*
 * Wraps the bank's authorization response under the JSON name CS_Response, which is left out on
 * writing when null.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;

public record PutAccountPaymentOrderAuthorizationResult
{
    [JsonPropertyName("CS_Response"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public PutAccountPaymentOrderErsteResult? ErsteResult { get; set; }
}
