namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// výsledek odeslání jedné položky příkazu
    /// </summary>
    public enum PaymentOrderItemStatus
    {
        Accepted = 0,
        Rejected = 1
    }
}
