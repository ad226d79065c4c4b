namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

public enum ChargesBearer
{
    OUR,
    BEN,
    SHA,
}
