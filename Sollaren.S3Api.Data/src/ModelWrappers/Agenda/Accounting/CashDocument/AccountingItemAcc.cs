/*
 * Presents a cash-voucher accounting item model as the read-only IAccountingItemAcc interface.
 * Each scalar property is expression-bodied and forwards to the wrapped model on every read, so
 * nothing is cached and later changes to the model show through. PriceType is the one value
 * converted: the model's raw field runs through ParseCashVoucherAccountingItemPriceType each time
 * it is read. The string keys for the debit and credit accounts, centre, job order and operation
 * are nullable, while the cash voucher and company keys are plain ints. Instances come only from
 * the static Create method, because the constructor is private.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using AccountingItemAccModel = Sollaren.S3Api.Data.Models.Agenda.Accounting.CashDocument.AccountingItemAcc;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.CashDocument;

/// <inheritdoc cref="IAccountingItemAcc"/>
public class AccountingItemAcc :
    IdentityWrapper<AccountingItemAccModel>,
    IAccountingItemAcc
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
    public string PairingSymbol => OriginalEntity.PairingSymbol;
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
    public string? AccountDebits_Fk => OriginalEntity.AccountDebits_Fk;
    /// <inheritdoc/>
    public string? AccountCredits_Fk => OriginalEntity.AccountCredits_Fk;
    /// <inheritdoc/>
    public string? Centre_Fk => OriginalEntity.Centre_Fk;
    /// <inheritdoc/>
    public string? JobOrder_Fk => OriginalEntity.JobOrder_Fk;
    /// <inheritdoc/>
    public string? Operation_Fk => OriginalEntity.Operation_Fk;
    /// <inheritdoc/>
    public int Company_Fk => OriginalEntity.Company_Fk;

    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.CodeList.IAccountChart? AccountDebits { get; }
    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.CodeList.IAccountChart? AccountCredits { get; }
    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.CodeList.ICentre? Centre { get; }
    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.CodeList.IJobOrder? JobOrder { get; }
    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.CodeList.IOperation? Operation { get; }
    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.AddressBook.ICompany Company { get; }


    /// <summary>
    /// Kept private so callers go through Create, which hands back the IAccountingItemAcc interface
    /// rather than this class. The body adds nothing: the model goes to the IdentityWrapper base,
    /// and this class declares no fields, so every forwarding property reads the model through the
    /// inherited OriginalEntity.
    /// </summary>
    private AccountingItemAcc(AccountingItemAccModel originalEntity) : base(originalEntity)
    {
    }

    /// <summary>Create IAccountingItemAcc</summary>
    public static IAccountingItemAcc Create(AccountingItemAccModel originalEntity) => new AccountingItemAcc(originalEntity);
}
