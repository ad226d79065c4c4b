/*
 * Same shape as ICalculationPrice, but every rounding and calculation setting uses the
 * Article-prefixed enum types. IArticle exposes it as CalculationSalePrice, and its limit rows are
 * the same ICalculationLimit type.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;

public interface ICalculationSalePrice
{
    bool IsWithVat { get; }
    ArticleRoundingSystem? RoundingSystem { get; }
    ArticleRoundingMode? RoundingMode { get; }
    ArticlePriceCalculation? PriceCalculation { get; }
    ArticlePriceCalculation2_5? PriceCalculation2_5 { get; }
    ArticlePriceCalculationMode? PriceCalculationMode { get; }
    ArticlePriceCalculationMode2_5? PriceCalculationMode2_5 { get; }
    IEnumerable<ICalculationLimit> CalculationLimits { get; }
}
