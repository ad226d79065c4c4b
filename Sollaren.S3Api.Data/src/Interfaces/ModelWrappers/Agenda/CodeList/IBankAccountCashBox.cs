/*
 * Read-only, year-referenced view of a BankAccountCashBox model, bound to
 * BankAccountCashBoxQueryMapper by its attribute. It holds a type, an initial status with its
 * exchange rate and amount, account number, IBAN, SWIFT, bank name and code, homebanking names,
 * cashier, received and issued document types and a change stamp. Four nullable string keys sit
 * beside nullable navigations to a currency, a primary account and two banks.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

[WrapperMapper(MapperType = typeof(BankAccountCashBoxQueryMapper))]
public interface IBankAccountCashBox : IWrapper<BankAccountCashBox>, IYearReferenceModel
{
    string ShortCut { get; }
    string Description { get; }
    BankAccountCashBoxType Type { get; }
    decimal InitialStatus { get; }
    string? Currency_FK { get; }
    string? BankExchangeRate_FK { get; }
    string? PrimaryAccount_FK { get; }
    string? AccountNumber { get; }
    string? Bank_FK { get; }
    string? BankName { get; }
    string? AlphanumericBankCode { get; }
    bool IsCredit { get; }
    string HomebankingShortCut { get; }
    string HomebankingName { get; }
    string? Cashier { get; }
    string? Note { get; }
    decimal InitialStatusExchangeRate { get; }
    int InitialStatusExchangeRateAmount { get; }
    string? DocumentTypeReceived { get; }
    string? DocumentTypeIssued { get; }
    string Iban { get; }
    string Swift { get; }
    DateOnly LastChangeDate { get; }
    TimeOnly LastChangeTime { get; }

    ICurrency? Currency { get; }

    IAccountChart? PrimaryAccount { get; }

    IBank? Bank { get; }

    /// <summary>
    /// BankExchangeRate has the same IBank type as Bank, so both navigations yield bank wrappers.
    /// </summary>
    IBank? BankExchangeRate { get; }
}
