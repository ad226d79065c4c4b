/*
 * Exposes a stored VAT accounting record through IVatAccountingAcc. Scalar fields, including the
 * parsed movement type and the last-change date and time, are read from the record on each access.
 * The four linked chart accounts and the VAT periods are wrapped when the constructor runs.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

/// <inheritdoc cref="Interfaces.ModelWrappers.Agenda.CodeList.IVatAccountingAcc"/>
public class VatAccountingAcc : IdentityWrapper<Models.Agenda.CodeList.VatAccountingAcc>, IVatAccountingAcc
{
    /// <inheritdoc/>
    public override int Id => OriginalEntity.Id;
    /// <inheritdoc/>
    public int Year => OriginalEntity.Year;
    /// <inheritdoc/>
    public string ShortCut => OriginalEntity.ShortCut;
    /// <inheritdoc/>
    public AccountingMovementType Type => OriginalEntity.Type.ParseAccountingMovementType();
    /// <inheritdoc/>
    public string Description => OriginalEntity.Description;
    /// <inheritdoc/>
    public string? Note => OriginalEntity.Note;
    /// <inheritdoc/>
    public DateOnly? LastChangeDate => MapNullableDateOnly(OriginalEntity.LastChangeDate);
    /// <inheritdoc/>
    public TimeOnly? LastChangeTime => MapNullableTimeOnly(OriginalEntity.LastChangeDate, OriginalEntity.LastChangeTime);
    /// <inheritdoc/>
    public string? AccountDebitsReduced_Id => OriginalEntity.AccountDebitsReduced_Id;
    /// <inheritdoc/>
    public string? AccountCreditsReduced_Id => OriginalEntity.AccountCreditsReduced_Id;
    /// <inheritdoc/>
    public string? AccountDebitsBasic_Id => OriginalEntity.AccountDebitsBasic_Id;
    /// <inheritdoc/>
    public string? AccountCreditsBasic_Id => OriginalEntity.AccountCreditsBasic_Id;

    /// <inheritdoc/>
    public IAccountChart? AccountDebitsReduced { get; }
    /// <inheritdoc/>
    public IAccountChart? AccountCreditsReduced { get; }
    /// <inheritdoc/>
    public IAccountChart? AccountDebitsBasic { get; }
    /// <inheritdoc/>
    public IAccountChart? AccountCreditsBasic { get; }
    /// <inheritdoc/>
    public IEnumerable<IVatAccountingPeriodAcc>? VatPeriods { get; }

    /// <summary>
    /// Runs after the base constructor, so values come from OriginalEntity. What the five wrapped
    /// properties receive here does not change afterwards.
    /// </summary>
    private VatAccountingAcc(Models.Agenda.CodeList.VatAccountingAcc VatAccountingAcc) : base(VatAccountingAcc)
    {
        // Each of the four accounts is wrapped once. It is null when the record's matching account
        // is null, whether or not the related _Id string has a value. Replacing an account on the
        // record later is not reflected here.
        AccountDebitsReduced = OriginalEntity.AccountDebitsReduced != null ? CodeList.AccountChart.Create(OriginalEntity.AccountDebitsReduced) : null;
        AccountCreditsReduced = OriginalEntity.AccountCreditsReduced != null ? CodeList.AccountChart.Create(OriginalEntity.AccountCreditsReduced) : null;
        AccountDebitsBasic = OriginalEntity.AccountDebitsBasic != null ? CodeList.AccountChart.Create(OriginalEntity.AccountDebitsBasic) : null;
        AccountCreditsBasic = OriginalEntity.AccountCreditsBasic != null ? CodeList.AccountChart.Create(OriginalEntity.AccountCreditsBasic) : null;

        // Deferred Select: nothing is wrapped until VatPeriods is enumerated, and each enumeration
        // creates fresh period wrappers. A null Periods collection at construction leaves
        // VatPeriods null.
        VatPeriods = OriginalEntity.Periods?.Select(i => VatAccountingPeriodAcc.Create(i));
    }

    /// <summary>
    /// Creates a new instance of <see cref="IVatAccountingAcc"/> from <see cref="Models.Agenda.CodeList.VatAccountingAcc"/>
    /// </summary>
    /// <param name="VatAccountingAcc"></param>
    /// <returns></returns>
    public static IVatAccountingAcc Create(Models.Agenda.CodeList.VatAccountingAcc VatAccountingAcc) => new CodeList.VatAccountingAcc(VatAccountingAcc);
}
