/*
 * Result of one submitted item: an identifier, an HttpStatusCode status and optional raw data.
 */
namespace Sollaren.BankAgregator.Definition.DomainModels;

public record PaymentOrderItemResult
{
    public string? InstructionIdentification { get; set; }

    public System.Net.HttpStatusCode Status { get; set; }

    public string? Data { get; set; }
}
