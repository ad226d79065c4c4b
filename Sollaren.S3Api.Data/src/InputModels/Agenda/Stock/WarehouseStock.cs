/*
 * Input model for an article's stock record tied to a warehouse. It holds VAT and EET settings,
 * quantity limits, measure units, account assignments, a block of AccountChartRef accounts, web
 * texts, sale flags, the article, warehouse and warehouse group, sale-price definitions,
 * attachments and user fields. Many fields repeat the names and types found in Article. Every
 * property is nullable.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Inventory;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Parts;
using Sollaren.S3Api.Data.Interfaces.InputModels.Base;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Stock;

public class WarehouseStock : IAttachedDocumentsEntity
{
    public int? Id { get; set; }
    public WarehouseStockType? WarehouseStockType { get; set; }
    public VatSpecialRegime? VatSpecialRegime { get; set; }
    public EetRegime? EetRegime { get; set; }
    public IEnumerable<OperationRef>? Operations { get; set; }
    public decimal? VatRateSpecialRegime { get; set; }
    public decimal? PurchaseVatRate { get; set; }
    public decimal? SalesVatRate { get; set; }
    public bool? IsCheckMinimumQuantity { get; set; }
    public bool? IsCheckMaximumQuantity { get; set; }
    public decimal? MinimumQuantity { get; set; }
    public decimal? MaximumQuantity { get; set; }
    public ArticleMeasureUnit? PurchaseMeasureUnit { get; set; }
    public ArticleMeasureUnit? SalesMeasureUnit { get; set; }
    public AccountAssignmentTrRef? AccountAssignmentPurchaseTr { get; set; }
    public AccountAssignmentTrRef? AccountAssignmentSaleTr { get; set; }
    public AccountAssignmentAccRef? AccountAssignmentPurchaseAcc { get; set; }
    public AccountAssignmentAccRef? AccountAssignmentSaleAcc { get; set; }
    public decimal? LastPurchasePrice { get; set; }
    /// <summary>
    /// Note is capped at 255 characters here, while Article's Note allows 65535.
    /// </summary>
    [MaxLength(255)] public string? Note { get; set; }
    public AccountChartRef? StockAccount { get; set; }
    [MaxLength(255)] public string? WwwDescription { get; set; }
    [MaxLength(255)] public string? WwwDetailedDescription { get; set; }
    [MaxLength(50)] public string? Producer { get; set; }
    /// <summary>
    /// Discount has no range attribute, so any decimal passes this model.
    /// </summary>
    public decimal? Discount { get; set; }
    public bool? IsNovelty { get; set; }
    public bool? IsPreparing { get; set; }
    public bool? IsSale { get; set; }
    public bool? IsNotSell { get; set; }
    /// <summary>
    /// Nine optional AccountChartRef slots, set independently, and nothing here links one to
    /// another.
    /// </summary>
    public AccountChartRef? AccountSaleSlip { get; set; }
    public AccountChartRef? AccountReceiptSlip { get; set; }
    public AccountChartRef? AccountIssueSlip { get; set; }
    public AccountChartRef? AccountProductionNoteIssue { get; set; }
    public AccountChartRef? AccountProductionNoteIncome { get; set; }
    public AccountChartRef? AccountIssuedDeliveryNote { get; set; }
    public AccountChartRef? AccountReceivedDeliveryNote { get; set; }
    public AccountChartRef? AccountDeficiency { get; set; }
    public AccountChartRef? AccountSurplus { get; set; }

    /// <summary>
    /// Article is a whole Article object rather than a reference, so any Article field, components
    /// included, can arrive here.
    /// </summary>
    public Article? Article { get; set; }
    public WarehouseRef? Warehouse { get; set; }
    public WarehouseGroupRef? WarehouseGroup { get; set; }
    public bool? SalePricesOverrate { get; set; }
    /// <summary>
    /// MaxLength(5) caps the definitions at five, and each definition caps its tiers at five. A
    /// record passing both checks holds at most 5 × 5 = 25 SalePrice tiers.
    /// </summary>
    [MaxLength(5)] public IEnumerable<DefinitionSalePrice>? DefinitionSalePrices { get; set; }
    public IEnumerable<AttachedDocument>? AttachedDocuments { get; set; }

    /// <summary>
    /// User fields are capped at five entries under DataAnnotations validation.
    /// </summary>
    [MaxLength(5)]
    public IEnumerable<WarehouseStockUserField>? UserFields { get; set; }
}
