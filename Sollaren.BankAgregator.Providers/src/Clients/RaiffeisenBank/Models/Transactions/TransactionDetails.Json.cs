namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    using System.Text.Json.Serialization;

    /// <summary>
    /// Represents the details of a banking transaction.
    /// </summary>
    public record TransactionDetails
    {
        /// <summary>
        /// Gets or sets the references associated with the transaction.
        /// </summary>
        [JsonPropertyName("references")]
        public References References { get; set; }

        /// <summary>
        /// Gets or sets the instructed amount.
        /// </summary>
        [JsonPropertyName("instructedAmount")]
        public InstructedAmount InstructedAmount { get; set; }

        /// <summary>
        /// Gets or sets the charge bearer.
        /// </summary>
        [JsonPropertyName("chargeBearer")]
        public string ChargeBearer { get; set; }

        /// <summary>
        /// Gets or sets the payment card number.
        /// </summary>
        [JsonPropertyName("paymentCardNumber")]
        public string PaymentCardNumber { get; set; }

        /// <summary>
        /// Gets or sets the related parties involved in the transaction.
        /// </summary>
        [JsonPropertyName("relatedParties")]
        public RelatedParties RelatedParties { get; set; }

        /// <summary>
        /// Gets or sets the remittance information.
        /// </summary>
        [JsonPropertyName("remittanceInformation")]
        public RemittanceInformation RemittanceInformation { get; set; }
    }
}
