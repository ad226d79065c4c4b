namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    using System.Text.Json.Serialization;

    /// <summary>
    /// Represents references associated with a banking transaction.
    /// </summary>
    public record References
    {
        /// <summary>
        /// Gets or sets the unique identification of the transaction, assigned by the sender.
        /// </summary>
        [JsonPropertyName("endToEndIdentification")]
        public string EndToEndIdentification { get; set; }
    }
}
