using Microsoft.AspNetCore.Mvc;
using Sollaren.BankAgregator.Definition.Enums;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders
{
    /// <summary>
    /// Representation of the parameters for the {accountId}/payments/authorization/status endpoint
    /// </summary>
    public record GetAccountPaymentOrderAuthorizationStatus
    {
        #region Payment Order

        /// <summary>
        /// Gets or sets an unique identification for bank, so we call it paymentId
        /// </summary>
        [FromQuery(Name = "paymentId")]
        public string? PaymentId { get; set; }

        /// <summary>
        /// Gets or sets a type of payment service
        /// </summary>
        [FromQuery(Name = "paymentService")]
        public PaymentOrderPaymentService PaymentService { get; set; } = PaymentOrderPaymentService.OneTimePayment;

        /// <summary>
        /// Gets or sets a type of payment
        /// </summary>
        [FromQuery(Name = "paymentType")]
        public PaymentType PaymentType { get; set; } = PaymentType.SepaPayment;

        #endregion
    }
}
