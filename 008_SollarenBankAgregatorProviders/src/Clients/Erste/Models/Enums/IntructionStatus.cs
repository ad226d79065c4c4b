namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

public enum IntructionStatus
{
    ACCP,
    ACSC,
    RJCT,
    PDNG,
}
