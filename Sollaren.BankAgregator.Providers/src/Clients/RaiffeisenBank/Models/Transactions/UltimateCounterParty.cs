namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions
{
    using System.Text.Json.Serialization;

    /// <summary>
    /// Represents the ultimate counter party details.
    /// </summary>
    public record UltimateCounterParty
    {
        /// <summary>
        /// Gets or sets the name of the ultimate counter party.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the postal address of the ultimate counter party.
        /// </summary>
        [JsonPropertyName("postalAddress")]
        public PostalAddress PostalAddress { get; set; }
    }
}
