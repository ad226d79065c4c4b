using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Payments;

/// <summary>
/// TB Group Payment Initiation API - POST request payload for initiating a new payment
/// </summary>
public record PostPaymentInitiation
{
    /// <summary>
    /// Transaction identifier for the originating customer (e.g., e-banking, kiosk)
    /// </summary>
    [JsonPropertyName("endToEndIdentification")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? EndToEndIdentification { get; set; }

    /// <summary>
    /// Client's internal reference/identifier for the instruction
    /// </summary>
    [JsonPropertyName("instructionIdentification")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? InstructionIdentification { get; set; }

    /// <summary>
    /// Debtor account reference containing IBAN or BBAN (required)
    /// </summary>
    [JsonPropertyName("debtorAccount")]
    public PostAccountReference DebtorAccount { get; set; } = null!;

    /// <summary>
    /// Transaction amount with currency and amount value (required)
    /// </summary>
    [JsonPropertyName("instructedAmount")]
    public PostAmount InstructedAmount { get; set; } = null!;

    /// <summary>
    /// Creditor account reference containing IBAN or BBAN (required)
    /// </summary>
    [JsonPropertyName("creditorAccount")]
    public PostAccountReference CreditorAccount { get; set; } = null!;

    /// <summary>
    /// BIC code of the creditor agent (obligatory when creditor is outside TB Group)
    /// </summary>
    [JsonPropertyName("creditorAgent")]
    public string? CreditorAgent { get; set; }

    /// <summary>
    /// Name of the creditor agent (bank)
    /// </summary>
    [JsonPropertyName("creditorAgentName")]
    public string? CreditorAgentName { get; set; }

    /// <summary>
    /// Creditor name (required)
    /// </summary>
    [JsonPropertyName("creditorName")]
    public string CreditorName { get; set; } = null!;

    /// <summary>
    /// Creditor postal address (obligatory for cross-border payments)
    /// </summary>
    [JsonPropertyName("creditorAddress")]
    public PostAddress? CreditorAddress { get; set; }

    /// <summary>
    /// Specifies which party(ies) pay the fees (required).
    /// DBTA = Debtor, CRDT = Creditor, SHAR = Shared
    /// </summary>
    [JsonPropertyName("chargeBearer")]
    public string ChargeBearer { get; set; } = null!;

    /// <summary>
    /// Payment information/purpose of payment (string)
    /// </summary>
    [JsonPropertyName("remittanceInformationUnstructured")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? RemittanceInformationUnstructured { get; set; }

    /// <summary>
    /// Requested execution date of the transaction in YYYY-MM-DD format (required)
    /// </summary>
    [JsonPropertyName("requestedExecutionDate")]
    public string RequestedExecutionDate { get; set; } = null!;
}
