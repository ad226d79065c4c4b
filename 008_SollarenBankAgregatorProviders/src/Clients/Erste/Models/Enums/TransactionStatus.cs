namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

public enum TransactionStatus
{
    BOOK,
    PDNG,
}
