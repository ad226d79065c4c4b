/*
 * Authorization status outcome held as a single optional string, Data.
 */
namespace Sollaren.BankAgregator.Definition.DomainModels;

public record PaymentOrderAuthStatusResult
{
    public string? Data { get; set; }
}
