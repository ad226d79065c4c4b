/*
 * Request body for authorizing payment orders: a nullable array of payments under the JSON name
 * payments.
 */
using System.Text.Json.Serialization;
using Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders.Authorization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;

public record PutAccountPaymentOrderAuthorization
{
    [JsonPropertyName("payments")]
    public PostPayment[]? Payments { get; set; }
}
