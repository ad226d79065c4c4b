/*
 * Turns a sequence of bank transaction records into the domain account-transactions model through
 * the injected AutoMapper, then fills its Info section with account, bank and period details
 * supplied by the caller.
 */
using AutoMapper;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions;
using AccountTransactions = Sollaren.BankAgregator.Definition.DomainModels.AccountTransactions;
using Transaction = Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Transactions.Transaction;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;

namespace Sollaren.BankAgregator.Providers.Mappers;

public class RaiffeisenBankMapper : BaseMapper, IRaiffeisenBankMapper
{
    public RaiffeisenBankMapper(IMapper mapper) : base(mapper)
    {
    }

    public AccountTransactions MapAccountTransactions(
        IEnumerable<Transaction> transactions,
        string accountId,
        string bankCode,
        string? iban,
        string? bic,
        string currency,
        DateTimeOffset dateStart,
        DateTimeOffset dateEnd)
    {
        // The assignments below need this mapping to leave Info non-null, or they throw
        // NullReferenceException.
        var mapped = Mapper.Map<AccountTransactions>(transactions);

        // Caller values overwrite anything the mapping put into Info; a null iban or bic is stored
        // as null.
        mapped.Info.AccountId = accountId;
        mapped.Info.BankId = bankCode;
        mapped.Info.Iban = iban;
        mapped.Info.Bic = bic;
        mapped.Info.Currency = currency;
        mapped.Info.DateStart = dateStart;
        mapped.Info.DateEnd = dateEnd;

        return mapped;
    }
}
