/*
 * A list of per-account transaction sets, serialized as a plain JSON array.
 */
namespace Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions;

public class AccountTransactionsResult : List<AccountTransactions>;
