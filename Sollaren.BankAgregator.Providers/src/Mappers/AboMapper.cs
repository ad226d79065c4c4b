/*
 * Turns a parsed ABO statement document into the domain AccountStatements for one account. The
 * shared AutoMapper mapping does the bulk conversion. MapAbo then overwrites the header info with
 * the account's stored bank data and walks the mapped statements alongside the document's
 * transactions by position. For each pair it fills in the account number, transaction type and
 * description. Account numbers and accounting codes are read differently when the account's
 * registration bank is KB.
 */
using System;
using System.Linq;
using AutoMapper;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.ABO;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;

namespace Sollaren.BankAgregator.Providers.Mappers;

public class AboMapper : IAboMapper
{
    private const char AccountNumberDelimiter = '-';

    private readonly IMapper _mapper;

    public AboMapper(IMapper mapper)
    {
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    public AccountStatements MapAbo(Account account, AboDocument aboDocument, DateOnly date)
    {
        // The mapped Statements must come out in the same order and count as
        // aboDocument.Transactions, because the loop below pairs them by position; a statement
        // with no transaction at its index makes ElementAt throw.
        AccountStatements response = _mapper.Map<AccountStatements>(aboDocument);

        // The header account number identifies the owner account, while each statement below gets
        // the counterparty's number from its own transaction.
        response.Info.AccountId = MapAccountId(aboDocument, account.RegistrationBank);
        response.Info.BankId = account.BankCode;
        response.Info.Iban = account.Iban;
        response.Info.Bic = account.Bic;
        response.Info.Currency = account.Currency;
        for (int i = 0; i < response.Statements.Count(); i++)
        {
            Statement statment = response.Statements.ElementAt(i);
            AboTransactionDetail transaction = aboDocument.Transactions.ElementAt(i);

            statment.Currency = account.Currency;
            statment.AccountId = MapAccountId(transaction, account.RegistrationBank);
            statment.Type = MapTransactionType(transaction, account.RegistrationBank);
            statment.TypeDescription = MapTransactionTypeDescription(transaction, account.RegistrationBank);

            // Every statement gets the same due date, the given day at midnight with offset zero,
            // replacing whatever the mapping set.
            statment.DueDate = new DateTimeOffset(date, TimeOnly.MinValue, TimeSpan.Zero);
        }

        return response;
    }

    private static string MapAccountId(AboDocument aboDocument, Banks bank)
    {
        return MapAccountId(aboDocument.Header.AccountNumber, bank);
    }

    private static string MapAccountId(AboTransactionDetail transactionDetail, Banks bank)
    {
        return MapAccountId(transactionDetail.CounterpartyAccountNumber, bank);
    }

    private static string MapAccountId(string accountNumber, Banks bank)
    {
        // For KB the first 16 characters are rearranged, so a shorter number throws; with
        // placeholder text ABCDEFGHIJKLMNOP the result is KLMNOPEFGHIDJBCA.
        if (bank == Banks.KB)
        {
            accountNumber = string.Concat(accountNumber[10], accountNumber[11], accountNumber[12], accountNumber[13], accountNumber[14], accountNumber[15],
                                          accountNumber[4], accountNumber[5], accountNumber[6], accountNumber[7], accountNumber[8], accountNumber[3],
                                          accountNumber[9], accountNumber[1], accountNumber[2], accountNumber[0]);
        }
        // Every bank's number then gets a '-' after its sixth character, e.g. KLMNOP-EFGHIDJBCA; a
        // number shorter than six characters makes Insert throw.
        return accountNumber.Insert(6, AccountNumberDelimiter.ToString());
    }

    private static TransactionType MapTransactionType(AboTransactionDetail transaction, Banks registrationBank)
    {
        if (registrationBank == Banks.KB)
        {
            // Codes differ by bank: Kb counts 1 and 4 (debit, reversed credit) as outgoing, other banks
            // count 1 and 5; any other or unknown code is taken as incoming.
            return transaction.AccountingCode switch
            {
                "1" => TransactionType.Expense,
                "4" => TransactionType.Expense,
                _ => TransactionType.Income,
            };
        }

        return transaction.AccountingCode switch
        {
            "1" => TransactionType.Expense,
            "5" => TransactionType.Expense,
            _ => TransactionType.Income,
        };
    }

    private static string MapTransactionTypeDescription(AboTransactionDetail transaction, Banks registrationBank)
    {
        // Descriptions follow the same bank split as the type: KB uses codes 3 and 4 for the
        // reversals, other banks 4 and 5, and any other code gives null.
        if (registrationBank == Banks.KB)
        {
            return transaction.AccountingCode switch
            {
                "1" => "1 – položka debet",
                "2" => "2 – položka kredit",
                "3" => "3 – storno položky debet",
                "4" => "4 – storno položky kredit",
                _ => null
            };
        }

        return transaction.AccountingCode switch
        {
            "1" => "1 – položka debet",
            "2" => "2 – položka kredit",
            "4" => "4 – storno položky debet",
            "5" => "5 – storno položky kredit",
            _ => null
        };
    }
}
