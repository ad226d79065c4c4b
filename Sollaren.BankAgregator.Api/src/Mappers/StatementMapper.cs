/*
 * Turns domain account statements and transactions into the API's response collections. Each
 * public method builds a new result collection and fills it through private static helpers: the
 * statements list is mapped item by item, while the last-statement and transactions calls each
 * give a one-entry result. Both paths share MapAccountInfo for the account header. Both also
 * produce the same statements Transaction item type, so statements and transactions come out in
 * one shape. The class keeps no state between calls.
 */
using Sollaren.BankAgregator.Definition.Dto.Accounts.Statements;
using Sollaren.BankAgregator.Api.Interfaces.Mappers;
using Sollaren.BankAgregator.Definition.DomainModels;
using AccountInfo = Sollaren.BankAgregator.Definition.Dto.Accounts.Statements.AccountInfo;
using AccountStatements = Sollaren.BankAgregator.Definition.Dto.Accounts.Statements.AccountStatements;
using AccountTransactions = Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions.AccountTransactions;
using AccountTransactionsResult = Sollaren.BankAgregator.Definition.Dto.Accounts.Transactions.AccountTransactionsResult;
using Transaction = Sollaren.BankAgregator.Definition.Dto.Accounts.Statements.Transaction;

namespace Sollaren.BankAgregator.Api.Mappers
{
    public class StatementMapper : IStatementMapper
    {
        /// <summary>
        /// Each domain AccountStatements becomes one DTO entry, in input order. An empty sequence
        /// gives an empty result, and a null sequence makes Select throw.
        /// </summary>
        public AccountStatementsResult MapAccountStatementsResult(IEnumerable<Definition.DomainModels.AccountStatements> accountStatements)
        {
            var result = new AccountStatementsResult();
            // ToArray walks the source once before AddRange, so a lazily built sequence is not
            // enumerated again.
            result.AddRange(accountStatements.Select(MapAccountStatements).ToArray());

            return result;
        }
        
        /// <summary>
        /// Wraps one statement set in a list so that callers get the same result type as the
        /// multi-statement method.
        /// </summary>
        public AccountStatementsResult MapAccountLastStatementsResult(Definition.DomainModels.AccountStatements accountStatements)
        {
            var result = new AccountStatementsResult();
            // The result always holds exactly one entry here.
            result.Add(MapAccountStatements(accountStatements));

            return result;
        }
        
        /// <summary>
        /// Uses the same one-entry wrapping as MapAccountLastStatementsResult, but fills the
        /// transactions result type.
        /// </summary>
        public AccountTransactionsResult MapAccountTransactionsResult(Definition.DomainModels.AccountTransactions accountTransactions)
        {
            var result = new AccountTransactionsResult();
            result.Add(MapAccountTransactions(accountTransactions));

            return result;
        }

        /// <summary>
        /// Info goes through the shared MapAccountInfo. Each domain Transaction becomes the
        /// statements Transaction DTO through MapTransaction, keeping its order. A null
        /// Transactions collection would throw in Select.
        /// </summary>
        private static AccountTransactions MapAccountTransactions(Definition.DomainModels.AccountTransactions accountTransactions)
        {
            return new AccountTransactions()
            {
                Info = MapAccountInfo(accountTransactions.Info),
                Transactions = accountTransactions.Transactions.Select(MapTransaction).ToArray()
            };
        }

        /// <summary>
        /// The domain Statements collection fills the DTO's Transactions property, so each
        /// statement is sent out as a transaction item.
        /// </summary>
        private static AccountStatements MapAccountStatements(Definition.DomainModels.AccountStatements accountStatements)
        {
            return new AccountStatements()
            {
                Info = MapAccountInfo(accountStatements.Info),
                Transactions = accountStatements.Statements.Select(MapStatement).ToArray()
            };
        }

        /// <summary>
        /// Every header field is copied as is and nothing is recomputed. Balances, debit and credit
        /// totals and the date range are sent exactly as the domain info holds them, so any change
        /// to those figures belongs in the domain layer.
        /// </summary>
        private static AccountInfo MapAccountInfo(Definition.DomainModels.AccountInfo info)
        {
            return new AccountInfo
            {
                AccountName = info.AccountName,
                AccountId = info.AccountId,
                BankId = info.BankId,
                Iban = info.Iban,
                Bic = info.Bic,
                BankName = info.BankName,
                Currency = info.Currency,
                OpeningBalance = info.OpeningBalance,
                ClosingBalance = info.ClosingBalance,
                DebetTotal = info.DebetTotal,
                CreditTotal = info.CreditTotal,
                DateStart = info.DateStart,
                DateEnd = info.DateEnd,
                YearList = info.YearList,
                IdList = info.IdList
            };
        }
        
        /// <summary>
        /// This and MapTransaction build the same statements Transaction type from different domain
        /// types. A field added to one must be added to both.
        /// </summary>
        private static Transaction MapStatement(Definition.DomainModels.Statement statement)
        {
            // Each member is a plain assignment with no defaulting or formatting. An unset value
            // in the statement stays unset in the response.
            return new Transaction()
            {
                Id = statement.Id,
                Date = statement.Date,
                Amount = statement.Amount,
                Currency = statement.Currency,
                AccountName = statement.AccountName,
                Street = statement.Street,
                City = statement.City,
                PostCode = statement.PostCode,
                CountryCode = statement.CountryCode,
                CountryName = statement.CountryName,
                AccountId = statement.AccountId,
                BankId = statement.BankId,
                Iban = statement.Iban,
                Bic = statement.Bic,
                BankName = statement.BankName,
                ConstantSymbol = statement.ConstantSymbol,
                VariableSymbol = statement.VariableSymbol,
                SpecificSymbol = statement.SpecificSymbol,
                Type = statement.Type,
                TypeDescription = statement.TypeDescription,
                MessageForRecipient = statement.MessageForRecipient,
                UserIdentification = statement.UserIdentification,
                AdvancedInformation = statement.AdvancedInformation,
                Reference = statement.Reference,
                PaymentOrderUser = statement.PaymentOrderUser,
                PaymentOrderId = statement.PaymentOrderId,
                BankTransactionCode = statement.BankTransactionCode,
                DueDate = statement.DueDate
            };
        }

        /// <summary>
        /// MapAccountTransactions uses this method. It copies the domain Transaction member by
        /// member into the same DTO that MapStatement fills, so a transaction and a statement with
        /// equal data give equal items.
        /// </summary>
        private static Transaction MapTransaction(Definition.DomainModels.Transaction transaction)
        {
            // The assignments follow MapStatement's order. Keeping both lists in the same order
            // makes it easy to check that they still match when a field is added.
            return new Transaction()
            {
                Id = transaction.Id,
                Date = transaction.Date,
                Amount = transaction.Amount,
                Currency = transaction.Currency,
                AccountName = transaction.AccountName,
                Street = transaction.Street,
                City = transaction.City,
                PostCode = transaction.PostCode,
                CountryCode = transaction.CountryCode,
                CountryName = transaction.CountryName,
                AccountId = transaction.AccountId,
                BankId = transaction.BankId,
                Iban = transaction.Iban,
                Bic = transaction.Bic,
                BankName = transaction.BankName,
                ConstantSymbol = transaction.ConstantSymbol,
                VariableSymbol = transaction.VariableSymbol,
                SpecificSymbol = transaction.SpecificSymbol,
                Type = transaction.Type,
                TypeDescription = transaction.TypeDescription,
                MessageForRecipient = transaction.MessageForRecipient,
                UserIdentification = transaction.UserIdentification,
                AdvancedInformation = transaction.AdvancedInformation,
                Reference = transaction.Reference,
                PaymentOrderUser = transaction.PaymentOrderUser,
                PaymentOrderId = transaction.PaymentOrderId,
                BankTransactionCode = transaction.BankTransactionCode,
                DueDate = transaction.DueDate
            };
        }
    }
}
