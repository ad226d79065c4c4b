/*
 * Describes one line of an issued invoice: text, quantity, UnitPrice and UnitPriceHc, VAT rate and
 * special regime, discount, accounting dimensions, stock link, warranty, deposit flags and product
 * codes. Every member is nullable. Only the string codes carry MaxLength limits, and these take
 * effect when the model goes through DataAnnotations validation.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;

public class IssuedInvoiceItem
{
    public string? Description { get; set; }

    public string? Note { get; set; }

    public decimal? Amount { get; set; }

    public decimal? VatRate { get; set; }

    public decimal? UnitPriceHc { get; set; }

    public ItemVatRateSummary? VatRateSummary { get; set; }

    public PriceType? PriceType { get; set; }

    public decimal? DiscountPercentage { get; set; }

    public OperationRef? Operation { get; set; }

    public int? Sequence { get; set; }

    public VatClassificationRef? VatClassification { get; set; }

    public CentreRef? Centre { get; set; }

    public JobOrderRef? JobOrder { get; set; }

    public AccountAssignment? AccountAssignment { get; set; }

    public decimal? UnitPrice { get; set; }

    public bool? PriceAfterDiscount { get; set; }

    public VatSpecialRegime? VatSpecialRegime { get; set; }

    public decimal? VatRateSpecialRegime { get; set; }

    public EetRegime? EetRegime { get; set; }

    public StockItem? StockItem { get; set; }

    /// <summary>
    /// This holds a single Relation, whereas BaseInvoice.RelatedDocuments holds a list of them.
    /// </summary>
    public Relation? RelatedDocuments { get; set; }

    [MaxLength(10)]
    public string? AmountUnit { get; set; }

    [MaxLength(60)]
    public string? Catalogue { get; set; }

    public bool? IsDeposit { get; set; }

    public bool? IsTaxed { get; set; }

    public WarrantyType? WarrantyType { get; set; }
    public int? Warranty { get; set; }

    public bool? IsInverse { get; set; }

    [MaxLength(20)]
    public string? BarCode { get; set; }

    [MaxLength(20)]
    public string? ShortCut { get; set; }

    /// <summary>
    /// PLU is capped at 6 characters here but at 9 on ProformaItem and OrderDocumentItem. A 7-, 8-
    /// or 9-character value copied from an order line therefore fails validation on the invoice
    /// line.
    /// </summary>
    [MaxLength(6)]
    public string? Plu { get; set; }

    /// <summary>
    /// Weight is decimal here and on OrderDocumentItem, but float on ProformaItem, so moving a
    /// weight between them needs a conversion.
    /// </summary>
    public decimal? Weight { get; set; }

    public DateOnly? DateOfDepositTax { get; set; }

    public bool? IsFinalDeposit { get; set; }

    [MaxLength(50)]
    public string? SerialNumber { get; set; }

    public DateOnly? DateOfExpiration { get; set; }

    public DateOnly? DateOfPurchase { get; set; }

    public Company? Supplier { get; set; }

    public CombinedNomenclatureRef? ReverseChargeCode { get; set; }
}
