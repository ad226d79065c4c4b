/*
 * Exposes a VAT accounting record through IVatAccountingTr. It parses the raw movement type into
 * an enum and splits the last-change stamp into date and time through base-class helpers. It wraps
 * the reduced and basic account movements once, at construction. The per-period records are
 * exposed as a deferred projection into VatAccountingPeriodTr wrappers.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Models = Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

public class VatAccountingTr : Bases.IdentityWrapper<Models.Agenda.CodeList.VatAccountingTr>, IVatAccountingTr
{
    public override int Id => OriginalEntity.Id;
    public int Year => OriginalEntity.Year;
    public string ShortCut => OriginalEntity.ShortCut;
    /// <summary>
    /// The raw value is parsed again on every read through the ParseAccountingMovementType
    /// extension, so the stored value is never cached as an enum.
    /// </summary>
    public AccountingMovementType Type => OriginalEntity.Type.ParseAccountingMovementType();
    public string? Description => OriginalEntity.Description;
    public string? Note => OriginalEntity.Note;
    public DateOnly? LastChangeDate => MapNullableDateOnly(OriginalEntity.LastChangeDate);
    /// <summary>
    /// The time helper also receives the date, so the time result depends on both stored fields,
    /// not on LastChangeTime alone.
    /// </summary>
    public TimeOnly? LastChangeTime => MapNullableTimeOnly(OriginalEntity.LastChangeDate, OriginalEntity.LastChangeTime);
    public string? AccountMovementReduced_Id => OriginalEntity.AccountMovementReduced_Id;
    public string? AccountMovementBasic_Id => OriginalEntity.AccountMovementBasic_Id;
    public IAccountMovement? AccountMovementReduced { get; }
    public IAccountMovement? AccountMovementBasic { get; }
    public IEnumerable<IVatAccountingPeriodTr>? VatPeriods { get; }

    private VatAccountingTr(Models.Agenda.CodeList.VatAccountingTr VatAccountingTr) : base(VatAccountingTr)
    {
        AccountMovementReduced = OriginalEntity.AccountMovementReduced != null ?
            AccountMovement.Create(OriginalEntity.AccountMovementReduced) : null;

        AccountMovementBasic = OriginalEntity.AccountMovementBasic != null ?
            AccountMovement.Create(OriginalEntity.AccountMovementBasic) : null;

        // Select is deferred, so VatAccountingPeriodTr.Create runs each time VatPeriods is
        // enumerated and yields new wrapper objects each time. The property is null when the
        // model's Periods is null.
        VatPeriods = OriginalEntity.Periods?.Select(b => VatAccountingPeriodTr.Create(b));
    }

    public static IVatAccountingTr Create(Models.Agenda.CodeList.VatAccountingTr VatAccountingTr) => new VatAccountingTr(VatAccountingTr);
}
