/*
 * Settings for calculating a sale price. They cover VAT inclusion, rounding, calculation choices
 * from a plain and a 2_5 enum family, and up to five limit tiers.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Pricing;

public class CalculationSalePrice
{
    public bool? IsWithVat { get; set; }
    public ArticleRoundingSystem RoundingSystem { get; set; }
    public ArticleRoundingMode? RoundingMode { get; set; }
    public ArticlePriceCalculation? PriceCalculation { get; set; }
    public ArticlePriceCalculation2_5? PriceCalculation2_5 { get; set; }
    public ArticlePriceCalculationMode? PriceCalculationMode { get; set; }
    public ArticlePriceCalculationMode2_5? PriceCalculationMode2_5 { get; set; }
    /// <summary>
    /// MaxLength(5) caps this collection at five entries under DataAnnotations validation, and a
    /// null collection passes.
    /// </summary>
    [MaxLength(5)] public IEnumerable<CalculationLimit>? CalculationLimits { get; set; }
}

/// <summary>
/// Each tier has an int Sequence, an optional Limit and a required percentage that is 0 unless set.
/// </summary>
public class CalculationLimit
{
    public int Sequence { get; set; }
    public decimal? Limit { get; set; }
    public decimal PercentageCalculation { get; set; }
}
