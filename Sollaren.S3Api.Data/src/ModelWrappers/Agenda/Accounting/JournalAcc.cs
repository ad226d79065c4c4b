/*
 * Exposes a journal entry model as the read-only IJournalAcc interface, forwarding each scalar
 * property to the wrapped model on every access so that nothing is cached. Three kinds of value
 * are converted on the way out. SrcDocumentType goes through ParseJournalAccSourceDocumentType to
 * a non-nullable enum. LastChangeDate, DateOfTaxing and LastChangeTime pass through the inherited
 * MapDateOnly and MapTimeOnly helpers to become DateOnly and TimeOnly. Amount, AmountHc,
 * ExchangeRate and ExchangeRateAmount are returned exactly as stored, with no arithmetic here. The
 * entry links debit and credit accounts, centre, job order, operation and currency by nullable
 * string keys, and the company by an int key.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using System.Collections.Generic;
using JournalAccModel = Sollaren.S3Api.Data.Models.Agenda.Accounting.JournalAcc;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting;

/// <inheritdoc cref="IJournalAcc"/>
public class JournalAcc :
    IdentityWrapper<JournalAccModel>,
    IJournalAcc
{
    /// <inheritdoc/>
    public override int Id => OriginalEntity.Id;
    /// <inheritdoc/>
    public int Year => OriginalEntity.Year;
    /// <inheritdoc/>
    public DateTime Date => OriginalEntity.Date;
    /// <inheritdoc/>
    public JournalAccSourceDocumentType SrcDocumentType => OriginalEntity.SrcDocumentType.ParseJournalAccSourceDocumentType();
    /// <inheritdoc/>
    public int SrcDocumentId => OriginalEntity.SrcDocumentId;
    /// <inheritdoc/>
    public string? SrcDocumentNumber => OriginalEntity.SrcDocumentNumber;
    /// <inheritdoc/>
    public string? Description => OriginalEntity.Description;
    /// <inheritdoc/>
    public decimal Amount => OriginalEntity.Amount;
    /// <inheritdoc/>
    public string? PairingSymbol => OriginalEntity.PairingSymbol;
    /// <inheritdoc/>
    public string IdentificationNumber => OriginalEntity.IdentificationNumber;
    /// <inheritdoc/>
    public bool IsDeleted => OriginalEntity.IsDeleted;
    /// <inheritdoc/>
    public bool IsFree => OriginalEntity.IsFree;
    /// <inheritdoc/>
    public string? Note => OriginalEntity.Note;
    /// <inheritdoc/>
    public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);
    /// <inheritdoc/>
    public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);
    /// <inheritdoc/>
    public decimal AmountHc => OriginalEntity.AmountHc;
    /// <inheritdoc/>
    public decimal ExchangeRate => OriginalEntity.ExchangeRate;
    /// <inheritdoc/>
    public int ExchangeRateAmount => OriginalEntity.ExchangeRateAmount;
    /// <inheritdoc/>
    public DateOnly DateOfTaxing => MapDateOnly(OriginalEntity.DateOfTaxing);
    /// <inheritdoc/>
    public string? IssuedUser => OriginalEntity.IssuedUser;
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
    public string? Currency_Fk => OriginalEntity.Currency_Fk;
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
    public Interfaces.ModelWrappers.Agenda.CodeList.ICurrency? Currency { get; }
    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.AddressBook.ICompany Company { get; }
    /// <inheritdoc/>
    public IEnumerable<Interfaces.ModelWrappers.Agenda.CodeList.IFlagLink>? FlagLinks { get; }


    /// <summary>
    /// Private so that the only way in is Create, which returns the IJournalAcc interface. The
    /// journalAcc argument is passed straight to the IdentityWrapper base, and this class declares
    /// no fields of its own. All forwarding properties therefore read the model through the
    /// inherited OriginalEntity, and the enum parsing and the date and time mappings run against it
    /// on each read rather than once here.
    /// </summary>
    private JournalAcc(JournalAccModel journalAcc) : base(journalAcc)
    {
    }

    /// <summary>Create IJournalAcc</summary>
    public static IJournalAcc Create(JournalAccModel journalAcc) => new JournalAcc(journalAcc);
}
