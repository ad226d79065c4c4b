/*
 * Groups three optional nested results, each under its own JSON key. Any result whose key is
 * missing from the incoming payload stays null after deserialization.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
public record GetAccountPaymentOrderStatusResult
{
    [JsonPropertyName("CS_Response")]
    public GetAccountPaymentOrderErsteResult? ErsteResult { get; set; }
    [JsonPropertyName("RB_Response")]
    public GetAccountPaymentOrderRaiffeisenbankResult? RaiffeisenbankResult { get; set; }
    [JsonPropertyName("Tatra_Response")]
    public GetAccountPaymentOrderTatraBankResult? TatraBankResult { get; set; }
}
