/*
 * Describes one line of an order-type document and is the element type of OrderDocument.Items. It
 * shares most members with ProformaItem, including the Article and Warehouse links and the
 * 9-character PLU cap, but has no ReverseChargeCode or PriceAfterDiscount. Description and Note
 * are capped at 50 and 255 characters, limits that ProformaItem does not set.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Inventory;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Order;

public class OrderDocumentItem
{
    [MaxLength(50)]
    public string? Description { get; set; }

    [MaxLength(255)]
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
    /// This is decimal, matching IssuedInvoiceItem, while ProformaItem stores weight as float.
    /// </summary>
    public decimal? Weight { get; set; }

    public VatSpecialRegime? VatSpecialRegime { get; set; }

    public decimal? VatRateSpecialRegime { get; set; }

    public EetRegime? EetRegime { get; set; }

    public decimal? EstimatedPurchasePrice { get; set; }

    public WarehouseRef? Warehouse { get; set; }

    /// <summary>
    /// IssuedInvoiceItem has no Article or Warehouse member, so a name-for-name copy to an invoice
    /// line does not carry these across.
    /// </summary>
    public Article? Article { get; set; }

    [MaxLength(20)]
    public string? ShortCut { get; set; }

    [MaxLength(10)]
    public string? AmountUnit { get; set; }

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
