/*
 * Presents a cash-voucher accounting item model as the read-only IAccountingItemTr interface,
 * reading from the model each time a property is accessed instead of copying values. Where
 * AccountingItemAcc has separate debit and credit account keys, this item carries one nullable
 * AccountMovement_Fk key. It also has a nullable VariableSymbol in place of a pairing symbol.
 * PriceType is parsed from the model's raw field by ParseCashVoucherAccountingItemPriceType on
 * every read, and all other scalars pass through unchanged. Callers get instances only through
 * Create.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using AccountingItemTrModel = Sollaren.S3Api.Data.Models.Agenda.Accounting.CashDocument.AccountingItemTr;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.CashDocument;

/// <inheritdoc cref="IAccountingItemTr"/>
public class AccountingItemTr : 
    IdentityWrapper<AccountingItemTrModel>,
    IAccountingItemTr
{
    /// <inheritdoc/>
    public override int Id => OriginalEntity.Id;
    /// <inheritdoc/>
    public int Year => OriginalEntity.Year;
    /// <inheritdoc/>
    public string Description => OriginalEntity.Description;
    /// <inheritdoc/>
    public decimal Amount => OriginalEntity.Amount;
    /// <inheritdoc/>
    public string? VariableSymbol => OriginalEntity.VariableSymbol;
    /// <inheritdoc/>
    public string IdentificationNumber => OriginalEntity.IdentificationNumber;
    /// <inheritdoc/>
    public string? Note => OriginalEntity.Note;
    /// <inheritdoc/>
    public CashVoucherAccountingItemPriceType PriceType => OriginalEntity.PriceType.ParseCashVoucherAccountingItemPriceType();
    /// <inheritdoc/>
    public decimal VatRate => OriginalEntity.VatRate;
    /// <inheritdoc/>
    public int CashVoucher_Fk => OriginalEntity.CashVoucher_Fk;
    /// <inheritdoc/>
    public string? AccountMovement_Fk => OriginalEntity.AccountMovement_Fk;
    /// <inheritdoc/>
    public string? Centre_Fk => OriginalEntity.Centre_Fk;
    /// <inheritdoc/>
    public string? JobOrder_Fk => OriginalEntity.JobOrder_Fk;
    /// <inheritdoc/>
    public string? Operation_Fk => OriginalEntity.Operation_Fk;
    /// <inheritdoc/>
    public int Company_Fk => OriginalEntity.Company_Fk;

    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.CodeList.IAccountMovement? AccountMovement { get; }
    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.CodeList.ICentre? Centre { get; }
    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.CodeList.IJobOrder? JobOrder { get; }
    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.CodeList.IOperation? Operation { get; }
    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.AddressBook.ICompany Company { get; }


    /// <summary>
    /// Private so that construction goes through Create, which returns the IAccountingItemTr
    /// interface. The model is handed to the IdentityWrapper base and is reached afterwards only
    /// through the inherited OriginalEntity, since this class keeps no fields.
    /// </summary>
    private AccountingItemTr(AccountingItemTrModel originalEntity) : base(originalEntity)
    {
    }

    /// <summary>Create IAccountingItemTr</summary>
    public static IAccountingItemTr Create(AccountingItemTrModel originalEntity) => new AccountingItemTr(originalEntity);
}
