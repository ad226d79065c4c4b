/*
 * Sale-price definitions for a warehouse stock record. Each DefinitionSalePrice names a price
 * level, VAT inclusion, rounding, currency, a prices method and calculation choices from a plain
 * and a 2_5 enum family, and lists up to five SalePrice tiers.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Bases;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Stock.Parts;

public class DefinitionSalePrice
{
    public PriceLevelRef? PriceLevel { get; set; }
    public bool? IsWithVat { get; set; }
    /// <summary>
    /// RoundingSystem and RoundingMode are non-nullable enums, so each takes its zero value when
    /// unset. By contrast, RoundingMode in CalculationSalePrice is optional.
    /// </summary>
    public ArticleRoundingSystem RoundingSystem { get; set; }
    public ArticleRoundingMode RoundingMode { get; set; }
    public CurrencyRef? Currency { get; set; }
    public WarehouseStockSalePricesMethod? SalePricesMethod { get; set; }
    public DefinitionSalePricePriceCalculation? PriceCalculation { get; set; }
    public DefinitionSalePricePriceCalculation2_5? PriceCalculation2_5 { get; set; }
    public DefinitionSalePricePriceCalculationMode? PriceCalculationMode { get; set; }
    public DefinitionSalePricePriceCalculationMode2_5? PriceCalculationMode2_5 { get; set; }
    /// <summary>
    /// MaxLength(5) caps the tiers at five under DataAnnotations validation, and null passes.
    /// </summary>
    [MaxLength(5)] public IEnumerable<SalePrice>? SalePrices { get; set; }
}

/// <summary>
/// Each tier has a required Price that is 0 unless set, plus an optional Limit and an optional
/// percentage.
/// </summary>
public class SalePrice
{
    public decimal? Limit { get; set; }
    public decimal Price { get; set; }
    public decimal? PercentageCalculation { get; set; }
}
