/*
 * Adapts one stored item row of a bank statement to INormalItem. Scalar properties are live reads
 * of the wrapped entity. The account assignment is built once in the private constructor from the
 * item's own key and Year, the same way the statement wrapper builds its own. Instances come only
 * from Create.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;


namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.BankStatement;

public class NormalItem
    : IdentityWrapper<Models.Agenda.Accounting.BankStatement.NormalItem>, INormalItem
{
    //IClassMember
    public override int Id => OriginalEntity.Id;

    //IYearReferenceModel
    public int Year => OriginalEntity.Year;

    // Blok Položky dokladu
    public int Sequence => OriginalEntity.Sequence;
    public string Description => OriginalEntity.Description;
    /// <summary>
    /// UnitPriceHc and UnitPrice are separate stored columns; neither is computed from the other
    /// here.
    /// </summary>
    public decimal UnitPriceHc => OriginalEntity.UnitPriceHc;
    public decimal UnitPrice => OriginalEntity.UnitPrice;
    /// <summary>
    /// Kept as the raw stored integer; no mapping to a named price type is applied.
    /// </summary>
    public int PriceType => OriginalEntity.PriceType;
    public decimal VatRate => OriginalEntity.VatRate;
    public string AmountUnit => OriginalEntity.AmountUnit;
    public decimal Amount => OriginalEntity.Amount;
    public IAccountAssignment AccountAssignment { get; }

    // Blok Vazby
    public IVatClassification VatClassification { get; }
    public ICentre Centre { get; }
    public IJobOrder JobOrder { get; }
    public IOperation Operation { get; }

    // Blok Odkazy
    public string Note => OriginalEntity.Note;
    public ICombinedNomenclature ReverseChargeCode { get; }
    public decimal ReverseChargeRange => OriginalEntity.ReverseChargeRange;

    // Blok Cizí klíče
    public int BankStatement_FK => OriginalEntity.BankStatement_FK;
    public string VatClassification_FK => OriginalEntity.VatClassification_Fk;
    public string Centre_FK => OriginalEntity.Centre_Fk;
    public string JobOrder_FK => OriginalEntity.JobOrder_Fk;
    public string Operation_FK => OriginalEntity.Operation_Fk;
    public string ReverseChargeCode_FK => OriginalEntity.ReverseChargeCode_Fk;

    /// <summary>
    /// Year reads the entity stored by the base constructor, so the assignment can only be built
    /// after base(originalEntity) has run.
    /// </summary>
    private NormalItem(Models.Agenda.Accounting.BankStatement.NormalItem originalEntity)
        : base(originalEntity)
    {
        AccountAssignment =
            ModelWrappers.Agenda.Invoicing.Parts.AccountAssignment.Create(OriginalEntity.AccountAssignment_Fk, Year);
    }

    public static INormalItem Create(Models.Agenda.Accounting.BankStatement.NormalItem originalEntity)
    {
        return new NormalItem(originalEntity);
    }
}
