/*
 * One line of a stock document. It holds a name, quantity and price fields, VAT and discount
 * settings, and the article and warehouse it concerns. It also carries centre, job order,
 * operation and account references, serial numbers, user fields, and sub-items that reuse the
 * StockItem type. Every property is nullable.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Inventory;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;

public class StockItem
{
    public string? Name { get; set; }
    public decimal? UnitOfMeasure { get; set; }
    public decimal? UnitPriceHc { get; set; }
    public decimal? UnitPrice { get; set; }
    public decimal? VatRate { get; set; }

    public PriceType? PriceType { get; set; }
    public decimal? DiscountPercentage { get; set; }
    public bool? DiscountApplied { get; set; }

    public string? Note { get; set; }
    public bool? IsReverse { get; set; }
    public string? TransactionType { get; set; }
    /// <summary>
    /// Weight is a float, while every other numeric field in this class is a decimal.
    /// </summary>
    public float? Weight { get; set; }
    public VatSpecialRegime? VatSpecialRegime { get; set; }
    public decimal? VatRateSpecialRegime { get; set; }
    public EetRegime? EetRegime { get; set; }

    public decimal? SubItemAmount { get; set; }
    public decimal? PurchasePrice { get; set; }

    public WarehouseRef? Warehouse { get; set; }
    public Article? Article { get; set; }
    public CentreRef? Centre { get; set; }
    public PriceLevelRef? PriceLevel { get; set; }
    public JobOrderRef? JobOrder { get; set; }
    public OperationRef? Operation { get; set; }
    public AccountChartRef? AccountDebits { get; set; }
    public AccountChartRef? AccountCredits { get; set; }
    public StateRef? CountryOfOrigin { get; set; }

    /// <summary>
    /// SubStockItems holds further StockItem lines, which can hold their own, with no depth limit
    /// in this model.
    /// </summary>
    public IEnumerable<StockItem>? SubStockItems { get; set; }

    /// <summary>
    /// This list has no MaxLength, unlike the document-level UserFields, which is capped at five.
    /// </summary>
    public IEnumerable<StockItemUserField>? UserFields { get; set; }
    public IEnumerable<SerialNumber>? SerialNumbers { get; set; }
}
