/*
 * Body of a statement query: account number, currency, a from/to date range and a statement line
 * value, all under camelCase JSON names.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Statements
{
    using System;
    using System.Text.Json.Serialization;

    public record StatementRequest
    {
        [JsonPropertyName("accountNumber")]
        public string AccountNumber { get; set; }

        [JsonPropertyName("currency")]
        public string Currency { get; set; }

        /// <summary>
        /// Both bounds are DateOnly, so the range carries no time of day.
        /// </summary>
        [JsonPropertyName("dateFrom")]
        public DateOnly DateFrom { get; set; }

        [JsonPropertyName("dateTo")]
        public DateOnly DateTo { get; set; }

        [JsonPropertyName("statementLine")]
        public string StatementLine { get; set; }
    }
}
