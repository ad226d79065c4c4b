namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    using System.Text.Json.Serialization;

    /// <summary>
    /// Represents the parties involved in a transaction.
    /// </summary>
    public class RelatedParties
    {
        /// <summary>
        /// Gets or sets the counter party details.
        /// </summary>
        [JsonPropertyName("counterParty")]
        public CounterParty CounterParty { get; set; }

        /// <summary>
        /// Gets or sets the intermediary institution details.
        /// </summary>
        [JsonPropertyName("intermediaryInstitution")]
        public IntermediaryInstitution IntermediaryInstitution { get; set; }

        /// <summary>
        /// Gets or sets the ultimate counter party details.
        /// </summary>
        [JsonPropertyName("ultimateCounterParty")]
        public UltimateCounterParty UltimateCounterParty { get; set; }
    }
}
