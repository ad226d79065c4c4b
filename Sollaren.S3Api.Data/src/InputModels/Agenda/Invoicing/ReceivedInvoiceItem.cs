/*
 * One line of a received invoice: quantity, prices and discount, VAT rate and classification,
 * accounting dimensions, product identifiers, special VAT and EET regimes, deposit data, stock
 * item and related documents.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;

public class ReceivedInvoiceItem
{
	public string? Description { get; set; }
	public string? Note { get; set; }
	public decimal? Amount { get; set; }
	public decimal? VatRate { get; set; }
	/// <summary>
	/// Both UnitPriceHc and UnitPrice exist, and VatRateSummary carries its own unit prices;
	/// nothing here keeps these values consistent.
	/// </summary>
	public decimal? UnitPriceHc { get; set; }
	/// <summary>
	/// Uses the item-level ItemVatRateSummary from Parts, not Base.VatRateSummary.
	/// </summary>
	public ItemVatRateSummary? VatRateSummary { get; set; }
	public PriceType? PriceType { get; set; }
	public decimal? DiscountPercentage { get; set; }
	[MaxLength(10)]
	public string? AmountUnit { get; set; }
	public OperationRef? Operation { get; set; }
	public int? Sequence { get; set; }
	[MaxLength(60)]
	public string? Catalogue { get; set; }
	public VatClassificationRef? VatClassification { get; set; }
	public bool? IsDeposit { get; set; }
	public bool? IsTaxed { get; set; }
	public WarrantyType? WarrantyType { get; set; }
	public int? Warranty { get; set; }
	public bool? IsInverse { get; set; }
	public CentreRef? Centre { get; set; }
	public JobOrderRef? JobOrder { get; set; }
	public AccountAssignment? AccountAssignment { get; set; }
	public decimal? UnitPrice { get; set; }
	/// <summary>
	/// Nullable, so an unset value is not the same as an explicit false.
	/// </summary>
	public bool? PriceAfterDiscount { get; set; }
	/// <summary>
	/// The identifier limits are 20 characters for BarCode and ShortCut, 6 for Plu and 60 for
	/// Catalogue; a 7-digit Plu fails validation.
	/// </summary>
	[MaxLength(20)]
	public string? BarCode { get; set; }
	[MaxLength(20)]
	public string? ShortCut { get; set; }
	[MaxLength(6)]
	public string? Plu { get; set; }
	public decimal? Weight { get; set; }
	public VatSpecialRegime? VatSpecialRegime { get; set; }
	public decimal? VatRateSpecialRegime { get; set; }
	public EetRegime? EetRegime { get; set; }
	public DateOnly? DateOfDepositTax { get; set; }
	public bool? IsFinalDeposit { get; set; }
	public StockItem? StockItem { get; set; }
	[MaxLength(50)]
	public string? SerialNumber { get; set; }
	public DateOnly? DateOfExpiration { get; set; }
	/// <summary>
	/// This is a single Relation despite the plural name, so it holds only one related document.
	/// </summary>
	public Relation? RelatedDocuments { get; set; }
	public CombinedNomenclatureRef? ReverseChargeCode { get; set; }
}
