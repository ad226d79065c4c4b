namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    using System;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Represents a banking transaction.
    /// </summary>
    public record Transaction
    {
        /// <summary>
        /// Gets or sets the unique reference assigned to each transaction in the list.
        /// </summary>
        [JsonPropertyName("entryReference")]
        public string EntryReference { get; set; }

        /// <summary>
        /// Gets or sets the transaction amount.
        /// </summary>
        [JsonPropertyName("amount")]
        public TransactionAmount Amount { get; set; }

        /// <summary>
        /// Gets or sets the credit debit indication (CRDT - credit, DBIT - debit).
        /// </summary>
        [JsonPropertyName("creditDebitIndication")]
        public string CreditDebitIndication { get; set; }

        /// <summary>
        /// Gets or sets the booking date of the transaction.
        /// </summary>
        [JsonPropertyName("bookingDate")]
        public DateTimeOffset BookingDate { get; set; }

        /// <summary>
        /// Gets or sets the value date of the transaction.
        /// </summary>
        [JsonPropertyName("valueDate")]
        public DateTimeOffset ValueDate { get; set; }

        /// <summary>
        /// Gets or sets the bank transaction code.
        /// </summary>
        [JsonPropertyName("bankTransactionCode")]
        public BankTransactionCode BankTransactionCode { get; set; }

        /// <summary>
        /// Gets or sets the transaction details.
        /// </summary>
        [JsonPropertyName("entryDetails")]
        public EntryDetails EntryDetails { get; set; }
    }
}
