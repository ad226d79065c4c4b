using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders
{
    /// <summary>
    /// Specific response for the payment
    /// </summary>
    public record GetAccountPaymentOrderAuthorizationStatusResult
    {
        #region Erste

        /// <summary>
        /// CS_Response
        /// </summary>
        [JsonPropertyName("CS_Response")]
        public GetAccountPaymentOrderErsteResult? ErsteResult { get; set; }

        #endregion

        #region Tatra Banka

        /// <summary>
        /// Tatra_Response
        /// </summary>
        [JsonPropertyName("Tatra_Response")]
        public GetAccountPaymentOrderTatraBankResult? TatraBankResult { get; set; }

        #endregion
    }
}
