/*
 * Combines three optional nested results under separate JSON keys. During serialization each null
 * result is left out, so the output holds only the results that were set.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
public record PostAccountPaymentOrderResult
{
    /// <summary>
    /// Without WhenWritingNull, an unset result would still be written as its key with a null
    /// value.
    /// </summary>
    [JsonPropertyName("CS_Response"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public PostAccountPaymentOrderErsteResult? ErsteResult { get; set; }
    [JsonPropertyName("RB_Response"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public PostAccountPaymentOrderRaiffeisenbankResult? RaiffeisenbankResult { get; set; }
    [JsonPropertyName("Tatra_Response"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public PostAccountPaymentOrderTatraBankResult? TatraBankResult { get; set; }
}
