/*
 * Request naming a payment to authorize by paymentId and hash, field for field the JSON twin of
 * PaymentOrderAuthorization.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders.Authorization;

public record PostPayment
{
    [JsonPropertyName("paymentId")]
    public string? PaymentId { get; set; }

    [JsonPropertyName("hash")]
    public string? Hash { get; set; }
}
