namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Statements
{
    using System;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Represents the request data for downloading account statement.
    /// </summary>
    public record DownloadStatementRequest
    {
        /// <summary>
        /// Gets or sets the account number for which the statement is requested.
        /// </summary>
        [JsonPropertyName("accountNumber")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Gets or sets the currency for the statement request.
        /// </summary>
        [JsonPropertyName("currency")]
        public string Currency { get; set; }

        /// <summary>
        /// Gets or sets the statement id.
        /// </summary>
        [JsonPropertyName("statementId")]
        public Guid StatementId { get; set; }

        /// <summary>
        /// Gets or sets the format of the statement.
        /// </summary>
        [JsonPropertyName("statementFormat")]
        public string StatementFormat { get; set; }
    }
}
