namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

public enum InstructionPriority
{
    NORM,
    HIGH,
}
