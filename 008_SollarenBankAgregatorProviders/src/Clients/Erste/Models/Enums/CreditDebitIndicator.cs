namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

public enum CreditDebitIndicator
{
    CRDT,
    DBIT,
}
