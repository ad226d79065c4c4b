/*
 * A list of per-account statements, serialized as a plain JSON array.
 */
namespace Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;

public class AccountStatementsResult : List<AccountStatements>;
