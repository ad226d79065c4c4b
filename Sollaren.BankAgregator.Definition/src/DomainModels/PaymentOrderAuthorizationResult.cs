/*
 * Authorization outcome held as a single optional string, Data.
 */
namespace Sollaren.BankAgregator.Definition.DomainModels;

public record PaymentOrderAuthorizationResult
{
    public string? Data { get; set; }
}
