/*
 * Payment order as one header plus its items; neither property is initialised.
 */
namespace Sollaren.BankAgregator.Definition.DomainModels;

public record PaymentOrder
{
    public PaymentOrderHeader Header { get; set; }

    public IEnumerable<PaymentOrderItem> Items { get; set; }
}
