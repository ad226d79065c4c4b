using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders
{
    /// <summary>
    /// Erste: Payment data
    /// </summary>
    public record GetAccountPaymentOrderErsteResult
    {
        /// <summary>
        /// Gets or sets a record string with payments data
        /// </summary>
        [JsonPropertyName("data")]
        public string? Data { get; set; }
    }
}
