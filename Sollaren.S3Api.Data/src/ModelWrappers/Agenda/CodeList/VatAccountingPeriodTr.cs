/*
 * Exposes a VAT accounting period record of another kind through IVatAccountingPeriodTr, with six
 * optional account movement references in place of debit and credit accounts. It follows the same
 * pattern: ids read live from OriginalEntity, while the VatPeriod and AccountMovement wrappers are
 * built once in the private constructor, and Create is the only entry point.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Models = Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

public class VatAccountingPeriodTr : Bases.IdentityWrapper<Models.Agenda.CodeList.VatAccountingPeriodTr>, IVatAccountingPeriodTr
{
    public override int Id => OriginalEntity.Id;
    public int Year => OriginalEntity.Year;
    public int VatPeriodId => OriginalEntity.VatPeriodId;
    /// <summary>
    /// When the model's VatPeriod is null, this is set to null through the null-forgiving operator
    /// despite its non-nullable type.
    /// </summary>
    public IVatPeriod VatPeriod { get; }
    /// <summary>
    /// All six movement ids are nullable here, so any slot may be empty in the stored record.
    /// </summary>
    public string? AccountMovement_1_Id => OriginalEntity.AccountMovement_1_Id;
    public string? AccountMovement_2_Id => OriginalEntity.AccountMovement_2_Id;
    public string? AccountMovement_3_Id => OriginalEntity.AccountMovement_3_Id;
    public string? AccountMovement_4_Id => OriginalEntity.AccountMovement_4_Id;
    public string? AccountMovement_5_Id => OriginalEntity.AccountMovement_5_Id;
    public string? AccountMovement_6_Id => OriginalEntity.AccountMovement_6_Id;
    /// <summary>
    /// Each wrapper is null when its navigation object was not loaded, even if the matching id
    /// above has a value.
    /// </summary>
    public IAccountMovement? AccountMovement_1 { get; }
    public IAccountMovement? AccountMovement_2 { get; }
    public IAccountMovement? AccountMovement_3 { get; }
    public IAccountMovement? AccountMovement_4 { get; }
    public IAccountMovement? AccountMovement_5 { get; }
    public IAccountMovement? AccountMovement_6 { get; }

    private VatAccountingPeriodTr(Models.Agenda.CodeList.VatAccountingPeriodTr VatAccountingPeriodTr) : base(VatAccountingPeriodTr)
    {
        VatPeriod = OriginalEntity.VatPeriod != null ? Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList.VatPeriod.Create(OriginalEntity.VatPeriod) : null!;
        // The six slots are wrapped independently, and the wrappers keep the navigation objects
        // that existed when this constructor ran.
        AccountMovement_1 = OriginalEntity.AccountMovement_1 != null ? AccountMovement.Create(OriginalEntity.AccountMovement_1) : null;
        AccountMovement_2 = OriginalEntity.AccountMovement_2 != null ? AccountMovement.Create(OriginalEntity.AccountMovement_2) : null;
        AccountMovement_3 = OriginalEntity.AccountMovement_3 != null ? AccountMovement.Create(OriginalEntity.AccountMovement_3) : null;
        AccountMovement_4 = OriginalEntity.AccountMovement_4 != null ? AccountMovement.Create(OriginalEntity.AccountMovement_4) : null;
        AccountMovement_5 = OriginalEntity.AccountMovement_5 != null ? AccountMovement.Create(OriginalEntity.AccountMovement_5) : null;
        AccountMovement_6 = OriginalEntity.AccountMovement_6 != null ? AccountMovement.Create(OriginalEntity.AccountMovement_6) : null;
    }
    public static IVatAccountingPeriodTr Create(Models.Agenda.CodeList.VatAccountingPeriodTr VatAccountingPeriodTr) => new VatAccountingPeriodTr(VatAccountingPeriodTr);
}
