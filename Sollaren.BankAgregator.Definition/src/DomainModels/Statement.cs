namespace Sollaren.BankAgregator.Definition.DomainModels
{
    /// <summary>
    /// A statement line: the same fields as a transaction.
    /// </summary>
    public record Statement : Transaction;
}
