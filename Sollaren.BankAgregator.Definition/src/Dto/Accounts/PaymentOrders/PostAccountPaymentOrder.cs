/*
 * Describes a request body with a language, a payment service and a collection of payment orders,
 * each bound to a JSON key.
 */
using Sollaren.BankAgregator.Definition.Enums;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;
public record PostAccountPaymentOrder
{
    /// <summary>
    /// The allowed values are built with nameof, so the strings are "Sk" and "English"; renaming
    /// either enum member changes what is accepted.
    /// </summary>
    [JsonPropertyName("language"), StringValidation(Values = [nameof(PaymentOrderLanguage.Sk), nameof(PaymentOrderLanguage.English)])]
    public PaymentOrderLanguage Language { get; set; }

    /// <summary>
    /// Stays OneTimePayment when the key is absent.
    /// </summary>
    [JsonPropertyName("paymentService")]
    public PaymentOrderPaymentService PaymentService { get; set; } = PaymentOrderPaymentService.OneTimePayment;

    [JsonPropertyName("paymentOrders"), NotNullOrEmpty]
    public IEnumerable<PostPaymentOrder> PaymentOrders { get; set; }
}
