using Sollaren.BankAgregator.Definition.Enums;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.Statements
{
    /// <summary>
    /// Representation of account transaction
    /// </summary>
    public record Transaction
    {
        #region Transaction

        /// <summary>
        /// Gets or sets an unique identifier for the transaction
        /// </summary>
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        /// <summary>
        /// Gets or sets a date of transaction
        /// </summary>
        [JsonPropertyName("date")]
        public DateTimeOffset Date { get; set; }

        /// <summary>
        /// Gets or sets a sum amount of transaction
        /// </summary>
        [JsonPropertyName("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets a currency for the amount
        /// </summary>
        [JsonPropertyName("currency")]
        public string? Currency { get; set; }

        #endregion

        #region Partner Billing Information

        /// <summary>
        /// Gets or sets a partner billing account name
        /// </summary>
        [JsonPropertyName("accountName")]
        public string? AccountName { get; set; }

        /// <summary>
        /// Gets or sets a partner billing street
        /// </summary>
        [JsonPropertyName("street")]
        public string? Street { get; set; }

        /// <summary>
        /// Gets or sets a partner billing city
        /// </summary>
        [JsonPropertyName("city")]
        public string? City { get; set; }

        /// <summary>
        /// Gets or sets a partner billing post code
        /// </summary>
        [JsonPropertyName("postCode")]
        public string? PostCode { get; set; }

        /// <summary>
        /// Gets or sets a partner billing country
        /// </summary>
        [JsonPropertyName("countryCode")]
        public string? CountryCode { get; set; }

        /// <summary>
        /// Gets or sets a partner billing country
        /// </summary>
        [JsonPropertyName("countryName")]
        public string? CountryName { get; set; }

        /// <summary>
        /// Gets or sets a partner billing account
        /// </summary>
        [JsonPropertyName("accountId")]
        public string? AccountId { get; set; }

        /// <summary>
        /// Gets or sets a partner billing bank
        /// </summary>
        [JsonPropertyName("bankId")]
        public string? BankId { get; set; }

        /// <summary>
        /// Gets or sets a partner billing IBAN
        /// </summary>
        [JsonPropertyName("iban")]
        public string? Iban { get; set; }

        /// <summary>
        /// Gets or sets a partner billing BIC
        /// </summary>
        [JsonPropertyName("bic")]
        public string? Bic { get; set; }

        /// <summary>
        /// Gets or sets a partner billing bank name
        /// </summary>
        [JsonPropertyName("bankName")]
        public string? BankName { get; set; }

        #endregion

        #region Payment Identification

        /// <summary>
        /// Gets or sets a constant symbol
        /// </summary>
        [JsonPropertyName("constantSymbol")]
        public string? ConstantSymbol { get; set; }

        /// <summary>
        /// Gets or sets a variable symbol
        /// </summary>
        [JsonPropertyName("variableSymbol")]
        public string? VariableSymbol { get; set; }

        /// <summary>
        /// Gets or sets a specific symbol
        /// </summary>
        [JsonPropertyName("specificSymbol")]
        public string? SpecificSymbol { get; set; }

        #endregion

        #region Additional Payment Data

        /// <summary>
        /// Gets or sets a type of transaction
        /// </summary>
        [JsonPropertyName("type")]
        public TransactionType Type { get; set; }

        /// <summary>
        /// Gets or sets a transaction text type
        /// </summary>
        [JsonPropertyName("typeDescription")]
        public string? TypeDescription { get; set; }

        /// <summary>
        /// Gets or sets a message for the recipient
        /// </summary>
        [JsonPropertyName("messageForRecipient")]
        public string? MessageForRecipient { get; set; }

        /// <summary>
        /// Gets or sets a user identification
        /// </summary>
        [JsonPropertyName("userIdentification")]
        public string? UserIdentification { get; set; }

        /// <summary>
        /// Gets or sets an advance information
        /// </summary>
        [JsonPropertyName("advancedInformation")]
        public string? AdvancedInformation { get; set; }

        /// <summary>
        /// Gets or sets a transfer reference
        /// </summary>
        [JsonPropertyName("reference")]
        public string? Reference { get; set; }

        /// <summary>
        /// Gets or sets a payment/transfer user
        /// </summary>
        [JsonPropertyName("paymentOrderUser")]
        public string? PaymentOrderUser { get; set; }

        /// <summary>
        /// Gets or sets a payment/transfer id associated with debit transactions
        /// </summary>
        [JsonPropertyName("paymentOrderId")]
        public string? PaymentOrderId { get; set; }

        /// <summary>
        /// Gets or sets a transaction bank code
        /// </summary>
        [JsonPropertyName("bankTransactionCode")]
        public string? BankTransactionCode { get; set; }

        /// <summary>
        /// Gets or sets a cash flow date settlement
        /// </summary>
        [JsonPropertyName("dueDate")]
        public DateTimeOffset DueDate { get; set; }


        #endregion
    }

}
