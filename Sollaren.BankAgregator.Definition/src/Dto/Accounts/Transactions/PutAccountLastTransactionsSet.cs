namespace Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions;

/// <summary>
/// Marks the transactions downloaded so far as read; the request carries no values.
/// </summary>
public record PutAccountLastTransactionsSet;
