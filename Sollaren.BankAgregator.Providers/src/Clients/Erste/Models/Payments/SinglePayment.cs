/*
 * Request body for one payment. Identification, amount, debtor account and creditor account are
 * JsonRequired, so incoming JSON without them fails; when built in code they start as null at
 * runtime, so a caller has to assign them.
 */
using System.Text.Json.Serialization;
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public class SinglePayment
{
    [JsonPropertyName("paymentIdentification")]
    [JsonRequired]
    public PaymentIdentification PaymentIdentification { get; set; } = null!;
    
    [JsonPropertyName("paymentTypeInformation")]
    public PaymentTypeInformation? PaymentTypeInformation { get; set; }
    
    [JsonPropertyName("amount")]
    [JsonRequired]
    public Amount Amount { get; set; } = null!;
    
    /// <summary>
    /// DateOnly carries just the day, unlike the DateTimeOffset in SinglePaymentResponse.
    /// </summary>
    [JsonPropertyName("requestedExecutionDate")]
    public DateOnly? RequestedExecutionDate { get; set; }
    
    /// <summary>
    /// Nullable so the charge bearer can be left unset.
    /// </summary>
    [JsonPropertyName("chargeBearer")]
    public ChargesBearer? ChargeBearer { get; set; }
    
    [JsonPropertyName("debtorAccount")]
    [JsonRequired]
    public DebtorAccount DebtorAccount { get; set; } = null!;
    
    [JsonPropertyName("creditorAccount")]
    [JsonRequired]
    public CreditorAccount CreditorAccount { get; set; } = null!;
    
    [JsonPropertyName("creditor")]
    public Creditor? Creditor { get; set; }
    
    [JsonPropertyName("remittanceInformation")]
    public RemittanceInformation? RemittanceInformation { get; set; }
}
