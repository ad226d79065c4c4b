/*
 * Turns domain statements and transactions into response DTOs. The aliases fix AccountStatements
 * and AccountTransactions to the domain-model types, whatever the imported DTO namespaces contain.
 * A list of statements and a single last statement both map to AccountStatementsResult.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using AccountStatements = Sollaren.BankAgregator.Definition.DomainModels.AccountStatements;
using AccountTransactions = Sollaren.BankAgregator.Definition.DomainModels.AccountTransactions;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;
using Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions;

namespace Sollaren.BankAgregator.Api.Interfaces.Mappers;

public interface IStatementMapper
{
    AccountStatementsResult MapAccountStatementsResult(IEnumerable<AccountStatements> accountStatements);
    AccountStatementsResult MapAccountLastStatementsResult(AccountStatements accountStatements);
    AccountTransactionsResult MapAccountTransactionsResult(AccountTransactions accountTransactions);
}
