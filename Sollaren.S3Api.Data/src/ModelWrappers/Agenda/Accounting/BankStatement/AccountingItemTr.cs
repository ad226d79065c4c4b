/*
 * Wraps a bank statement accounting item tied to a single account movement key, rather than a
 * debit and credit pair, and exposes it through IAccountingItemTr. Scalar values, including the
 * pairing-free VariableSymbol, are read from OriginalEntity on each access. Construction goes only
 * through the static Create.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.BankStatement;

public class AccountingItemTr : IdentityWrapper<Models.Agenda.Accounting.BankStatement.AccountingItemTr>, IAccountingItemTr
{
    #region Properties
    
    public override int Id => OriginalEntity.Id;
    
    /// <summary>
    /// Rok dokladu.
    /// </summary>
    public int Year => OriginalEntity.Year;

    public string Description => OriginalEntity.Description;
    public decimal Amount => OriginalEntity.Amount;
    public string VariableSymbol => OriginalEntity.VariableSymbol;
    public string IdentificationNumber => OriginalEntity.IdentificationNumber;
    public string Note => OriginalEntity.Note;
    /// <summary>
    /// The raw PriceType is parsed on each access by the same extension used for the debit and
    /// credit item, so both item kinds map price types identically.
    /// </summary>
    public BankStatementAccountingItemPriceType PriceType => OriginalEntity.PriceType.ParseBankStatementAccountingItemPriceType(); 
    public decimal VatRate => OriginalEntity.VatRate;

    #region Fk

    // N:1
    public int BankStatement_Fk => OriginalEntity.BankStatement_Fk;
    /// <summary>
    /// The only account key on this item kind, and non-nullable, while centre, job order and
    /// operation keys may be null.
    /// </summary>
    public string AccountMovement_Fk => OriginalEntity.AccountMovement_Fk;
    public string? Centre_Fk => OriginalEntity.Centre_Fk;
    public string? JobOrder_Fk => OriginalEntity.JobOrder_Fk;
    public string? Operation_Fk => OriginalEntity.Operation_Fk;
    public int Company_Fk => OriginalEntity.Company_Fk;
    
    #endregion

    #region Parents

    // N:1
    public IAccountMovement AccountMovement { get; }
    public ICentre? Centre { get; }
    public IJobOrder? JobOrder { get; }
    public IOperation? Operation { get; }
    public ICompany Company { get; }

    #endregion

    #endregion
    #region Constructors
    
    /// <summary>
    /// Private so that callers must go through Create; the body is empty because every property
    /// reads the entity passed to the base.
    /// </summary>
    private AccountingItemTr(Models.Agenda.Accounting.BankStatement.AccountingItemTr originalEntity) : base(originalEntity)
    {
    }

    #endregion
    #region Factory methods

    /// <summary>
    /// Factory returning IAccountingItemTr; the entity is handed on without checks here.
    /// </summary>
    public static IAccountingItemTr Create(Models.Agenda.Accounting.BankStatement.AccountingItemTr originalEntity) => new AccountingItemTr(originalEntity);

    #endregion
}
