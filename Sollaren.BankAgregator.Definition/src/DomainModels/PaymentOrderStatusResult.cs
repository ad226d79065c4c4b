/*
 * Status outcome held as a single optional string, Data.
 */
namespace Sollaren.BankAgregator.Definition.DomainModels;

public record PaymentOrderStatusResult
{
    public string? Data { get; set; }
}
