namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    using System.Collections.Generic;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Represents a list of transactions.
    /// </summary>
    internal record TransactionList
    {
        /// <summary>
        /// Gets or sets a value indicating whether it is the last page of transactions.
        /// </summary>
        [JsonPropertyName("lastPage")]
        public bool LastPage { get; set; }

        /// <summary>
        /// Gets or sets the list of transactions.
        /// </summary>
        [JsonPropertyName("transactions")]
        public IEnumerable<Transaction> Transactions { get; set; }
    }
}
