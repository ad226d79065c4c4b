/*
 * Reply to a single payment: echoes the request fields and adds the creditor agent, signing info
 * and instruction status. Most members are JsonRequired, so a response lacking them fails to
 * deserialize rather than yielding partial data.
 */
using System.Text.Json.Serialization;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class SinglePaymentResponse
{
    [JsonPropertyName("paymentIdentification")]
    [JsonRequired]
    public PaymentIdentification PaymentIdentification { get; set; } = null!;
    
    /// <summary>
    /// JsonRequired on a nullable type: the key must be present, though its value may be null.
    /// </summary>
    [JsonPropertyName("paymentTypeInformation")]
    [JsonRequired]
    public PaymentTypeInformation? PaymentTypeInformation { get; set; }
    
    [JsonPropertyName("amount")]
    [JsonRequired]
    public Amount Amount { get; set; } = null!;
    
    /// <summary>
    /// Unlike the request's DateOnly, this is a full DateTimeOffset and must be present.
    /// </summary>
    [JsonPropertyName("requestedExecutionDate")]
    [JsonRequired]
    public DateTimeOffset RequestedExecutionDate { get; set; }
    
    [JsonPropertyName("chargeBearer")]
    public ChargesBearer? ChargeBearer { get; set; }
    
    [JsonPropertyName("debtorAccount")]
    [JsonRequired]
    public DebtorAccount DebtorAccount { get; set; } = null!;
    
    [JsonPropertyName("creditorAgent")]
    public CreditorAgent? CreditorAgent { get; set; }
    
    [JsonPropertyName("creditor")]
    public Creditor? Creditor { get; set; }
    
    [JsonPropertyName("creditorAccount")]
    [JsonRequired]
    public CreditorAccount CreditorAccount { get; set; } = null!;
    
    [JsonPropertyName("remittanceInformation")]
    public RemittanceInformation? RemittanceInformation { get; set; }
    
    /// <summary>
    /// Required here, so a response without signing details is rejected at deserialization.
    /// </summary>
    [JsonPropertyName("signInfo")]
    [JsonRequired]
    public SignInfo SignInfo { get; set; } = null!;

    /// <summary>
    /// Not required; a missing status takes the enum's zero value.
    /// </summary>
    [JsonPropertyName("intructionStatus")]
    public IntructionStatus IntructionStatus { get; set; }
}
