namespace Sollaren.BankAgregator.Definition.DomainModels;

public record PaymentOrderItemResult
{
    public string? InstructionIdentification { get; set; }

    public int Status { get; set; }

    public string? Data { get; set; }
}
