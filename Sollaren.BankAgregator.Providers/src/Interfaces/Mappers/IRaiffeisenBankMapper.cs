/*
 * Adds to the base mapper the mapping of Raiffeisen transactions into domain AccountTransactions.
 * The account id, bank code, IBAN, BIC, currency and date range are passed separately alongside
 * the transaction list.
 */
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;
using AccountTransactions = Sollaren.BankAgregator.Definition.DomainModels.AccountTransactions;

namespace Sollaren.BankAgregator.Providers.Interfaces.Mappers;

public interface IRaiffeisenBankMapper : IBaseMapper
{
    AccountTransactions MapAccountTransactions(IEnumerable<Clients.RaiffeisenBank.Models.Transactions.Transaction> transactions, string accountId, string bankCode, string iban, string bic, string currency, DateTimeOffset dateStart, DateTimeOffset dateEnd);
}
