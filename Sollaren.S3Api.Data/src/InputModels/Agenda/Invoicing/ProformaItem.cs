/*
 * Describes one proforma line and is the element type of BaseInvoice.ProformaItems. Its members
 * largely match OrderDocumentItem, but it adds ReverseChargeCode and PriceAfterDiscount. Like
 * OrderDocumentItem, it links goods through Article and Warehouse instead of the StockItem that
 * IssuedInvoiceItem uses.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.Inventory;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;

public class ProformaItem
{
    public string? Description { get; set; }

    public string? Note { get; set; }

    public decimal? Amount { get; set; }

    public decimal? RemainAmount { get; set; }

    public decimal? UnitPriceHc { get; set; }

    public ItemVatRateSummary? VatRateSummary { get; set; }

    public decimal? VatRate { get; set; }

    public PriceType? PriceType { get; set; }

    public decimal? DiscountPercentage { get; set; }

    public DateOnly? DateOfSettleFirst { get; set; }

    public DateOnly? DateOfSettleBy { get; set; }

    public int? Sequence { get; set; }

    public CentreRef? Centre { get; set; }

    public JobOrderRef? JobOrder { get; set; }

    public OperationRef? Operation { get; set; }

    public PriceLevelRef? PriceLevel { get; set; }

    public decimal? UnitPrice { get; set; }

    public StateRef? CountryOfOrigin { get; set; }

    public string? TransactionType { get; set; }

    /// <summary>
    /// This is float, unlike the decimal Weight on the other item types. Converting a decimal
    /// weight into it can lose precision.
    /// </summary>
    public float? Weight { get; set; }

    public VatSpecialRegime? VatSpecialRegime { get; set; }

    public decimal? VatRateSpecialRegime { get; set; }

    public EetRegime? EetRegime { get; set; }

    public decimal? EstimatedPurchasePrice { get; set; }

    /// <summary>
    /// OrderDocumentItem has no member of this name, so a line mapped from an order item has no
    /// source for this value.
    /// </summary>
    public CombinedNomenclatureRef? ReverseChargeCode { get; set; }

    public bool? PriceAfterDiscount { get; set; }

    public WarehouseRef? Warehouse { get; set; }

    public Article? Article { get; set; }

    [MaxLength(20)]
    public string? ShortCut { get; set; }

    [MaxLength(10)]
    public string? AmountUnit { get; set; }

    /// <summary>
    /// This allows 9 characters, three more than IssuedInvoiceItem.Plu.
    /// </summary>
    [MaxLength(9)]
    public string? Plu { get; set; }

    [MaxLength(60)]
    public string? Catalogue { get; set; }

    [MaxLength(20)]
    public string? BarCode { get; set; }

    public WarrantyType? WarrantyType { get; set; }

    public int? Warranty { get; set; }

    [MaxLength(50)]
    public string? SerialNumber { get; set; }

    public DateOnly? DateOfExpiration { get; set; }

    public DateOnly? DateOfPurchase { get; set; }

    public Company? Supplier { get; set; }
}
