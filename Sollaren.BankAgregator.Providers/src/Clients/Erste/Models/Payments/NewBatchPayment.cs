/*
 * Batch request listing payment entries as strings; the required modifier forces callers to set
 * Payments when constructing it.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Payments;

public record NewBatchPayment
{
    [JsonPropertyName("exchangeIdentification")]
    public string? ExchangeIdentification { get; set; }
    
    [JsonPropertyName("payments")]
    public required string[] Payments { get; init; }
}
