/*
 * Collects per-item results; Items is nullable and may be missing.
 */
namespace Sollaren.BankAgregator.Definition.DomainModels;

public record PaymentOrderResult
{
    public IEnumerable<PaymentOrderItemResult>? Items { get; set; }
}
