/*
 * Carries two enum settings under the JSON keys paymentService and paymentType. If a key is
 * missing during deserialization, its initializer leaves OneTimePayment or SepaPayment in place.
 */
using FluentValidation.Internal;
using Sollaren.BankAgregator.Definition.Enums;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
public record GetAccountPaymentOrdersStatus
{
    [JsonPropertyName("paymentService")]
    public PaymentOrderPaymentService PaymentService { get; set; } = PaymentOrderPaymentService.OneTimePayment;
    [JsonPropertyName("paymentType")]
    public PaymentType PaymentType { get; set; } = PaymentType.SepaPayment;
}
