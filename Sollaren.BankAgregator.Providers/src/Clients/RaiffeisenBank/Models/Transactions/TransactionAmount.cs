namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    using System.Text.Json.Serialization;

    /// <summary>
    /// Represents the amount of a banking transaction.
    /// </summary>
    public record TransactionAmount
    {
        /// <summary>
        /// Gets or sets the transaction amount.
        /// </summary>
        [JsonPropertyName("value")]
        public decimal Value { get; set; }

        /// <summary>
        /// Gets or sets the transaction currency.
        /// </summary>
        [JsonPropertyName("currency")]
        public string Currency { get; set; }
    }
}
