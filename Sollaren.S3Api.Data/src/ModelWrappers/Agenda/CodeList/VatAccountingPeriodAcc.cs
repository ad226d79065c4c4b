/*
 * Exposes a stored VAT accounting period record through IVatAccountingPeriodAcc, with its year,
 * VAT period and six debit and six credit account references. Scalar and id properties read
 * OriginalEntity on every access. The related VatPeriod and account-chart wrappers are built once,
 * in the constructor, from whichever navigation objects the model holds at that moment. Instances
 * come only from Create, because the constructor is private.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Models = Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

public class VatAccountingPeriodAcc : Bases.IdentityWrapper<Models.Agenda.CodeList.VatAccountingPeriodAcc>, IVatAccountingPeriodAcc
{
    public override int Id => OriginalEntity.Id;
    public int Year => OriginalEntity.Year;
    public int VatPeriodId => OriginalEntity.VatPeriodId;
    /// <summary>
    /// Although the type is non-nullable, this is assigned null through the null-forgiving operator
    /// when the model has no VatPeriod loaded, so callers still need a null check.
    /// </summary>
    public IVatPeriod VatPeriod { get; }
    /// <summary>
    /// Ids 1 to 5 are non-nullable strings and id 6 is nullable. The matching wrapper properties
    /// are all nullable, so an id can hold a value while its wrapper is null because the navigation
    /// object was not loaded.
    /// </summary>
    public string AccountDebits_1_Id => OriginalEntity.AccountDebits_1_Id;
    public string AccountDebits_2_Id => OriginalEntity.AccountDebits_2_Id;
    public string AccountDebits_3_Id => OriginalEntity.AccountDebits_3_Id;
    public string AccountDebits_4_Id => OriginalEntity.AccountDebits_4_Id;
    public string AccountDebits_5_Id => OriginalEntity.AccountDebits_5_Id;
    public string? AccountDebits_6_Id => OriginalEntity.AccountDebits_6_Id;
    /// <summary>
    /// These wrappers are captured once, unlike the id properties above, so a navigation object set
    /// on the model after construction never appears here.
    /// </summary>
    public IAccountChart? AccountDebits_1 { get; }
    public IAccountChart? AccountDebits_2 { get; }
    public IAccountChart? AccountDebits_3 { get; }
    public IAccountChart? AccountDebits_4 { get; }
    public IAccountChart? AccountDebits_5 { get; }
    public IAccountChart? AccountDebits_6 { get; }
    public string AccountCredits_1_Id => OriginalEntity.AccountCredits_1_Id;
    public string AccountCredits_2_Id => OriginalEntity.AccountCredits_2_Id;
    public string AccountCredits_3_Id => OriginalEntity.AccountCredits_3_Id;
    public string AccountCredits_4_Id => OriginalEntity.AccountCredits_4_Id;
    public string AccountCredits_5_Id => OriginalEntity.AccountCredits_5_Id;
    public string? AccountCredits_6_Id => OriginalEntity.AccountCredits_6_Id;
    public IAccountChart? AccountCredits_1 { get; }
    public IAccountChart? AccountCredits_2 { get; }
    public IAccountChart? AccountCredits_3 { get; }
    public IAccountChart? AccountCredits_4 { get; }
    public IAccountChart? AccountCredits_5 { get; }
    public IAccountChart? AccountCredits_6 { get; }

    private VatAccountingPeriodAcc(Models.Agenda.CodeList.VatAccountingPeriodAcc VatAccountingPeriodAcc) : base(VatAccountingPeriodAcc)
    {
        VatPeriod = OriginalEntity.VatPeriod != null ? Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList.VatPeriod.Create(OriginalEntity.VatPeriod) : null!;
        // Each slot is wrapped with AccountChart.Create only when the model's navigation object is
        // non-null; otherwise the slot stays null, independently of the other eleven.
        AccountDebits_1 = OriginalEntity.AccountDebits_1 != null ? AccountChart.Create(OriginalEntity.AccountDebits_1) : null;
        AccountDebits_2 = OriginalEntity.AccountDebits_2 != null ? AccountChart.Create(OriginalEntity.AccountDebits_2) : null;
        AccountDebits_3 = OriginalEntity.AccountDebits_3 != null ? AccountChart.Create(OriginalEntity.AccountDebits_3) : null;
        AccountDebits_4 = OriginalEntity.AccountDebits_4 != null ? AccountChart.Create(OriginalEntity.AccountDebits_4) : null;
        AccountDebits_5 = OriginalEntity.AccountDebits_5 != null ? AccountChart.Create(OriginalEntity.AccountDebits_5) : null;
        AccountDebits_6 = OriginalEntity.AccountDebits_6 != null ? AccountChart.Create(OriginalEntity.AccountDebits_6) : null;
        AccountCredits_1 = OriginalEntity.AccountCredits_1 != null ? AccountChart.Create(OriginalEntity.AccountCredits_1) : null;
        AccountCredits_2 = OriginalEntity.AccountCredits_2 != null ? AccountChart.Create(OriginalEntity.AccountCredits_2) : null;
        AccountCredits_3 = OriginalEntity.AccountCredits_3 != null ? AccountChart.Create(OriginalEntity.AccountCredits_3) : null;
        AccountCredits_4 = OriginalEntity.AccountCredits_4 != null ? AccountChart.Create(OriginalEntity.AccountCredits_4) : null;
        AccountCredits_5 = OriginalEntity.AccountCredits_5 != null ? AccountChart.Create(OriginalEntity.AccountCredits_5) : null;
        AccountCredits_6 = OriginalEntity.AccountCredits_6 != null ? AccountChart.Create(OriginalEntity.AccountCredits_6) : null;
    }

    /// <summary>
    /// This is the only way to build the wrapper, and it returns it typed as the interface.
    /// </summary>
    public static IVatAccountingPeriodAcc Create(Models.Agenda.CodeList.VatAccountingPeriodAcc VatAccountingPeriodAcc) => new VatAccountingPeriodAcc(VatAccountingPeriodAcc);
}
