/*
 * Exposes a journal entry model as the read-only IJournalTr interface, reading every scalar from
 * the wrapped model at the moment it is accessed. Three enum values are parsed from raw model
 * fields on each read. Type goes through ParseJournalTrType to a non-nullable JournalTrType.
 * SrcDocumentType and PaidDocumentType go through their own parsers to nullable enums, so callers
 * must allow for those two being null. LastChangeDate and LastChangeTime become DateOnly and
 * TimeOnly through the inherited MapDateOnly and MapTimeOnly helpers. Besides its source document,
 * an entry names a paid document by type, id and year directory, and links a single account
 * movement by a nullable key.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using System.Collections.Generic;
using JournalTrModel = Sollaren.S3Api.Data.Models.Agenda.Accounting.JournalTr;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting;

/// <inheritdoc cref="IJournalTr"/>
public class JournalTr :
    IdentityWrapper<JournalTrModel>,
    IJournalTr
{
    /// <inheritdoc/>
    public override int Id => OriginalEntity.Id;
    /// <inheritdoc/>
    public int Year => OriginalEntity.Year;
    /// <inheritdoc/>
    public bool IsClosingRepair => OriginalEntity.IsClosingRepair;
    /// <inheritdoc/>
    public DateTime Date => OriginalEntity.Date;
    /// <inheritdoc/>
    public JournalTrSourceDocumentType? SrcDocumentType => OriginalEntity.SrcDocumentType.ParseJournalTrSourceDocumentType();
    /// <inheritdoc/>
    public int SrcDocumentId => OriginalEntity.SrcDocumentId;
    /// <inheritdoc/>
    public string? PaidDocumentYearDirectory => OriginalEntity.PaidDocumentYearDirectory;
    /// <inheritdoc/>
    public JournalTrPaidDocumentType? PaidDocumentType => OriginalEntity.PaidDocumentType.ParseJournalTrPaidDocumentType();
    /// <inheritdoc/>
    public int PaidDocumentId => OriginalEntity.PaidDocumentId;
    /// <inheritdoc/>
    public string? SrcDocumentNumber => OriginalEntity.SrcDocumentNumber;
    /// <inheritdoc/>
    public string? Description => OriginalEntity.Description;
    /// <inheritdoc/>
    public JournalTrType Type => OriginalEntity.Type.ParseJournalTrType();
    /// <inheritdoc/>
    public decimal Amount => OriginalEntity.Amount;
    /// <inheritdoc/>
    public string? VariableSymbol => OriginalEntity.VariableSymbol;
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
    public string? AccountMovement_Fk => OriginalEntity.AccountMovement_Fk;
    /// <inheritdoc/>
    public string? Centre_Fk => OriginalEntity.Centre_Fk;
    /// <inheritdoc/>
    public string? JobOrder_Fk => OriginalEntity.JobOrder_Fk;
    /// <inheritdoc/>
    public string? Operation_Fk => OriginalEntity.Operation_Fk;
    /// <inheritdoc/>
    public string? IssuedUser => OriginalEntity.IssuedUser;
    /// <inheritdoc/>
    public string? Currency_Fk => OriginalEntity.Currency_Fk;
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
    public Interfaces.ModelWrappers.Agenda.CodeList.ICurrency? Currency { get; }
    /// <inheritdoc/>
    public Interfaces.ModelWrappers.Agenda.AddressBook.ICompany Company { get; }
    /// <inheritdoc/>
    public IEnumerable<Interfaces.ModelWrappers.Agenda.CodeList.IFlagLink>? FlagLinks { get; }

    /// <summary>
    /// Private so that callers obtain instances only through Create, which returns the IJournalTr
    /// interface. The journalTr model is passed unchanged to the IdentityWrapper base, and this
    /// class adds no fields. As a result, the parsing of Type, SrcDocumentType and PaidDocumentType
    /// and the date and time mapping happen again each time a property is read, never at
    /// construction.
    /// </summary>
    private JournalTr(JournalTrModel journalTr) : base(journalTr)
    {
    }

    /// <summary>Create IJournalTr</summary>
    public static IJournalTr Create(JournalTrModel journalTr) => new JournalTr(journalTr);
}
