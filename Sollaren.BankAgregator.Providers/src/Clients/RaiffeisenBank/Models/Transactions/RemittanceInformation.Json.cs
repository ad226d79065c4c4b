namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    using System.Text.Json.Serialization;

    /// <summary>
    /// Represents the remittance information associated with a banking transaction.
    /// </summary>
    public record RemittanceInformation
    {
        /// <summary>
        /// Gets or sets the unstructured part of the remittance information.
        /// </summary>
        [JsonPropertyName("unstructured")]
        public string Unstructured { get; set; }

        /// <summary>
        /// Gets or sets the creditor reference information.
        /// </summary>
        [JsonPropertyName("creditorReferenceInformation")]
        public CreditorReferenceInformation CreditorReferenceInformation { get; set; }

        /// <summary>
        /// Gets or sets the originator's message.
        /// </summary>
        [JsonPropertyName("originatorMessage")]
        public string OriginatorMessage { get; set; }
    }
}
