/*
 * Wraps one line item of a cash voucher behind INormalItem, and CashVoucher_Fk links it back to
 * that voucher. Scalar fields are read from OriginalEntity on each access, and PriceType is
 * converted by the ParsePriceType extension. The only part built eagerly is the account
 * assignment, which the constructor creates from the item's assignment key and year.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.CashDocument;

public class NormalItem : IdentityWrapper<Models.Agenda.Accounting.CashDocument.NormalItem>, INormalItem
{
    #region Properties
    
    public override int Id => OriginalEntity.Id;
    
    /// <summary>
    /// Rok dokladu.
    /// </summary>
    public int Year => OriginalEntity.Year;
    
    #endregion
    
    private NormalItem(Models.Agenda.Accounting.CashDocument.NormalItem originalEntity) : base(originalEntity)
    {
        // Built once, so a later change to the entity's AccountAssignment_Fk or Year does not
        // reach this assignment; Year here is the entity's own value, read through the property
        // above.
        AccountAssignment = Invoicing.Parts.AccountAssignment.Create(OriginalEntity.AccountAssignment_Fk, Year);
    }
    
    public int Sequence => OriginalEntity.Sequence;
	public string Description => OriginalEntity.Description;
	public decimal UnitPriceHc => OriginalEntity.UnitPriceHc;
	public decimal UnitPrice => OriginalEntity.UnitPrice;
	/// <summary>
	/// The stored raw value is parsed on each read, and the handling of an unmapped value is left
	/// to ParsePriceType.
	/// </summary>
	public PriceType PriceType => OriginalEntity.PriceType.ParsePriceType();
	public decimal VatRate => OriginalEntity.VatRate;
	public string AmountUnit => OriginalEntity.AmountUnit;
	public decimal Amount => OriginalEntity.Amount;
	public string Note => OriginalEntity.Note;
	public string ReverseChargeCode => OriginalEntity.ReverseChargeCode;
	public decimal ReverseChargeRange => OriginalEntity.ReverseChargeRange;
    public IAccountAssignment AccountAssignment { get; }
    
    #region Fk
    
    /// <summary>
    /// FK into Agenda.Accounting.CashDocument  number 2 (AgDoPI_CashVouchers)
    /// </summary>
    public int CashVoucher_Fk => OriginalEntity.CashVoucher_Fk;
    
    /// <summary>
    /// FK into Agenda. CodeList  number 614 (AgCL_VATTransClas_Code)
    /// </summary>
    public string? VatClassification_Fk => OriginalEntity.VatClassification_Fk;        
     /// <summary>
	 /// FK into Agenda.CodeList  number 501 (AgCL_Centre)
	 /// </summary>
	 public string? Centre_Fk => OriginalEntity.Centre_Fk;        
     /// <summary>
	 /// FK into Agenda.CodeList  number 1100 (AgCL_JobOrder)
	 /// </summary>
	 public string? JobOrder_Fk => OriginalEntity.JobOrder_Fk;        
     /// <summary>
	 /// FK into Agenda.CodeList  number 506 (AgCL_Operation)
	 /// </summary>
	 public string? Operation_Fk => OriginalEntity.Operation_Fk;
	#endregion
  
    #region Parents
    
    public IVatClassification? VatClassification { get; }
    public ICentre? Centre { get; }
    public IJobOrder? JobOrder { get; }
    public IOperation? Operation { get; }

    #endregion
    
    /// <summary>
    /// The public entry point; the private constructor keeps callers from creating an item without
    /// the account assignment setup.
    /// </summary>
    public static INormalItem Create(Models.Agenda.Accounting.CashDocument.NormalItem originalEntity) => new NormalItem(originalEntity);
}
