/*
 * Exposes a bank statement accounting item that names a debit account and a credit account, as a
 * read-only wrapper over the Models entity of the same name. Each scalar property is
 * expression-bodied, so a read goes to OriginalEntity and reflects its current values rather than
 * a copy. Instances come only from the static Create, because the constructor is private, and
 * callers see them through IAccountingItemAcc.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.BankStatement;

public class AccountingItemAcc : IdentityWrapper<Models.Agenda.Accounting.BankStatement.AccountingItemAcc>, IAccountingItemAcc
{
    #region Properties
    
    /// <summary>
    /// Identity is read from the wrapped entity's Id on every access, not cached in the wrapper.
    /// </summary>
    public override int Id => OriginalEntity.Id;
    
    /// <summary>
    /// Rok dokladu.
    /// </summary>
    public int Year => OriginalEntity.Year;

    public string Description => OriginalEntity.Description;
    public decimal Amount => OriginalEntity.Amount;
    public string PairingSymbol => OriginalEntity.PairingSymbol;
    public string IdentificationNumber => OriginalEntity.IdentificationNumber;
    public string Note => OriginalEntity.Note;
    /// <summary>
    /// The stored raw PriceType is converted by the ParseBankStatementAccountingItemPriceType
    /// extension on every read, so however that extension treats an unmapped value shows up at read
    /// time, not at construction.
    /// </summary>
    public BankStatementAccountingItemPriceType PriceType => OriginalEntity.PriceType.ParseBankStatementAccountingItemPriceType(); 
    public decimal VatRate => OriginalEntity.VatRate;

    #region Fk

    // N:1
    public int BankStatement_Fk => OriginalEntity.BankStatement_Fk;
    /// <summary>
    /// The debit and credit account keys are non-nullable strings, unlike the centre, job order and
    /// operation keys below, which are declared nullable.
    /// </summary>
    public string AccountDebits_Fk => OriginalEntity.AccountDebits_Fk;
    public string AccountCredits_Fk => OriginalEntity.AccountCredits_Fk;
    public string? Centre_Fk => OriginalEntity.Centre_Fk;
    public string? JobOrder_Fk => OriginalEntity.JobOrder_Fk;
    public string? Operation_Fk => OriginalEntity.Operation_Fk;
    public int Company_Fk => OriginalEntity.Company_Fk;
    
    #endregion

    #region Parents

    // N:1
    public IAccountChart AccountDebits { get; }
    public IAccountChart AccountCredits { get; }
    public ICentre? Centre { get; }
    public IJobOrder? JobOrder { get; }
    public IOperation? Operation { get; }
    public ICompany Company { get; }

    #endregion

    #endregion
    #region Constructors
    
    /// <summary>
    /// Private, so Create is the only way to obtain an instance; the entity goes to the base
    /// constructor and every property then reads it through OriginalEntity.
    /// </summary>
    private AccountingItemAcc(Models.Agenda.Accounting.BankStatement.AccountingItemAcc originalEntity) : base(originalEntity)
    {
    }

    #endregion
    #region Factory methods

    /// <summary>
    /// Returns the interface type and keeps the concrete wrapper hidden; this method itself runs no
    /// checks on the entity.
    /// </summary>
    public static IAccountingItemAcc Create(Models.Agenda.Accounting.BankStatement.AccountingItemAcc originalEntity) => new AccountingItemAcc(originalEntity);

    #endregion
}
