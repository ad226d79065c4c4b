/*
 * Response to a batch submission: a transaction identification, an instruction status kept as raw
 * text, and signing info for the batch; all may be null.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public record NewBatchPaymentResponse
{
    [JsonPropertyName("transactionIdentification")]
    public string? TransactionIdentification { get; set; }
    
    [JsonPropertyName("instructionStatus")]
    public string? InstructionStatus { get; set; }
    
    [JsonPropertyName("signInfo")]
    public SignInfo? SignInfo { get; set; }
}
