/*
 * Maps one transaction entry from the bank's JSON, one property per key. It covers the identifier,
 * both dates, the amount, both parties with their accounts and agents, the payment symbols and the
 * references. Keys absent from the JSON leave strings and nested objects null.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Transactions;

public record TransactionDetail
{
    [JsonPropertyName("transactionId")]
    public string TransactionId { get; set; }
    
    /// <summary>
    /// This is read as a date without a time; if the key is missing, the value stays at 0001-01-01
    /// rather than null.
    /// </summary>
    [JsonPropertyName("bookingDate")]
    public DateOnly BookingDate { get; set; }

    [JsonPropertyName("transactionAmount")]
    public TransactionAmount TransactionAmount { get; set; }

    [JsonPropertyName("creditorName")]
    public string CreditorName { get; set; }
    
    [JsonPropertyName("debtorName")]
    public string DebtorName { get; set; }

    [JsonPropertyName("debtorAccount")]
    public AccountReference DebtorAccount { get; set; }

    [JsonPropertyName("creditorAccount")]
    public AccountReference CreditorAccount { get; set; }

    [JsonPropertyName("creditorAgent")]
    public string CreditorAgent { get; set; }

    [JsonPropertyName("debtorAgent")]
    public string DebtorAgent { get; set; }

    [JsonPropertyName("constantSymbol")]
    public string ConstantSymbol { get; set; }

    [JsonPropertyName("variableSymbol")]
    public string VariableSymbol { get; set; }

    /// <summary>
    /// The attribute still binds to SpecificSymbol despite the blank line between them.
    /// </summary>
    [JsonPropertyName("specificSymbol")]

    public string SpecificSymbol { get; set; }
 
    [JsonPropertyName("remittanceInformationUnstructured")]
    public string RemittanceInformationUnstructured { get; set; }

    [JsonPropertyName("additionalInformation")]
    public string AdditionalInformation { get; set; }

    [JsonPropertyName("mandateId")]
    public string MandateId { get; set; }
    
    [JsonPropertyName("cardNumber")]
    public string CardNumber { get; set; }

    /// <summary>
    /// The attribute, not the property name, decides the JSON key, so the C# name can change
    /// without breaking the mapping.
    /// </summary>
    [JsonPropertyName("initiatiorBankReference")]
    public string InitiatiorBankReference { get; set; }

    [JsonPropertyName("paymentReference")]
    public string PaymentReference  { get; set; }

    [JsonPropertyName("originalPaymentReference")]
    public string OriginalPaymentReference { get; set; }

    [JsonPropertyName("endToEndId")]
    public string EndToEndId { get; set; }

    [JsonPropertyName("bankTransactionCode")]
    public string BankTransactionCode { get; set; }

    /// <summary>
    /// The same DateOnly rule as BookingDate holds here: a missing value gives 0001-01-01.
    /// </summary>
    [JsonPropertyName("valueDate")]
    public DateOnly ValueDate { get; set; }
}
