/*
 * Has the same shape as CalculationPrice but uses the Article-prefixed enums, producing an
 * immutable ICalculationSalePrice. It holds a VAT flag, a rounding system and mode, a calculation
 * and its mode in plain and 2_5 variants, and the ordered limit steps. Create hands each argument
 * unchanged to the private constructor, and no argument is validated or given a default.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Pricing;

public class CalculationSalePrice : ICalculationSalePrice
{
    #region Field Getters

    public bool IsWithVat { get; }

    public ArticleRoundingSystem? RoundingSystem { get; }

    public ArticleRoundingMode? RoundingMode { get; }

    /// <summary>
    /// Both calculation properties are nullable and unrelated to each other, so a reader has to
    /// check which one, if either, carries a value.
    /// </summary>
    public ArticlePriceCalculation? PriceCalculation { get; }
    public ArticlePriceCalculation2_5? PriceCalculation2_5 { get; }

    public ArticlePriceCalculationMode? PriceCalculationMode { get; }
    public ArticlePriceCalculationMode2_5? PriceCalculationMode2_5 { get; }

    /// <summary>
    /// Keeps the caller's sequence reference as is, so later changes to a passed list remain
    /// visible through this property.
    /// </summary>
    public IEnumerable<ICalculationLimit> CalculationLimits { get; }

    #endregion

    #region Constructors

    private CalculationSalePrice(
        bool isWithVat,
        ArticleRoundingSystem? roundingSystem,
        ArticleRoundingMode? roundingMode,
        ArticlePriceCalculation? priceCalculation,
        ArticlePriceCalculation2_5? priceCalculation2_5,
        ArticlePriceCalculationMode? priceCalculationMode,
        ArticlePriceCalculationMode2_5? priceCalculationMode2_5,
        IEnumerable<ICalculationLimit> salePrices)
    {
        IsWithVat = isWithVat;
        RoundingSystem = roundingSystem;
        RoundingMode = roundingMode;
        PriceCalculation = priceCalculation;
        PriceCalculation2_5 = priceCalculation2_5;
        PriceCalculationMode = priceCalculationMode;
        PriceCalculationMode2_5 = priceCalculationMode2_5;
        CalculationLimits = salePrices;
    }

    #endregion

    #region Factory Methods

    /// <summary>
    /// With params, the limits can be listed one by one after the seven settings; leaving them out
    /// gives an empty CalculationLimits rather than null.
    /// </summary>
    public static ICalculationSalePrice Create(
        bool isWithVat,
        ArticleRoundingSystem? roundingSystem,
        ArticleRoundingMode? roundingMode,
        ArticlePriceCalculation? priceCalculation,
        ArticlePriceCalculation2_5? priceCalculation2_5,
        ArticlePriceCalculationMode? priceCalculationMode,
        ArticlePriceCalculationMode2_5? priceCalculationMode2_5,
        params IEnumerable<ICalculationLimit> salePrices)
    {
        return new CalculationSalePrice(
            isWithVat,
            roundingSystem,
            roundingMode,
            priceCalculation,
            priceCalculation2_5,
            priceCalculationMode,
            priceCalculationMode2_5,
            salePrices
        );
    }

    #endregion
}
