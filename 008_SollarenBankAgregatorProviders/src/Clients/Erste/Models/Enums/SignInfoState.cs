namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

public enum SignInfoState
{
    NONE,
    OPEN,
    DONE,
}
