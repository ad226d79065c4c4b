/*
 * Bundles the settings of a price calculation into one immutable ICalculationPrice: the VAT flag,
 * the rounding system and mode, the calculation and its mode in two parallel enum families, and
 * the ordered CalculationLimit steps. Create is the only way in. It forwards every argument
 * unchanged to the private constructor, which assigns each one to a get-only property.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Pricing;

public class CalculationPrice : ICalculationPrice
{
    #region Field Getters

    public bool IsWithVat { get; }

    public RoundingSystem? RoundingSystem { get; }

    public RoundingMode? RoundingMode { get; }

    /// <summary>
    /// The plain and 2_5 variants are independent nullable values; nothing here requires either one
    /// to be set or stops both from being set.
    /// </summary>
    public PriceCalculation? PriceCalculation { get; }
    public PriceCalculation2_5? PriceCalculation2_5 { get; }

    public PriceCalculationMode? PriceCalculationMode { get; }
    public PriceCalculationMode2_5? PriceCalculationMode2_5 { get; }

    /// <summary>
    /// Holds the very sequence that was passed in, not a copy. A list the caller changes later, or
    /// a lazy query that runs again on each enumeration, shows through here.
    /// </summary>
    public IEnumerable<ICalculationLimit> CalculationLimits { get; }

    #endregion

    #region Constructors

    private CalculationPrice(
        bool isWithVat,
        RoundingSystem? roundingSystem,
        RoundingMode? roundingMode,
        PriceCalculation? priceCalculation,
        PriceCalculation2_5? priceCalculation2_5,
        PriceCalculationMode? priceCalculationMode,
        PriceCalculationMode2_5? priceCalculationMode2_5,
        IEnumerable<ICalculationLimit> salePrices)
    {
        IsWithVat = isWithVat;
        RoundingSystem = roundingSystem;
        RoundingMode = roundingMode;
        PriceCalculation = priceCalculation;
        PriceCalculation2_5 = priceCalculation2_5;
        PriceCalculationMode = priceCalculationMode;
        PriceCalculationMode2_5 = priceCalculationMode2_5;
        // The constructor parameter is named salePrices, but it fills CalculationLimits.
        CalculationLimits = salePrices;
    }

    #endregion

    #region Factory Methods

    /// <summary>
    /// Because of params, callers may pass limits as loose arguments. For example, Create(true,
    /// null, null, null, null, null, null, a, b) yields a two-item CalculationLimits, and passing
    /// no limits yields an empty one. Passing an explicit null collection stores null.
    /// </summary>
    public static ICalculationPrice Create(
        bool isWithVat,
        RoundingSystem? roundingSystem,
        RoundingMode? roundingMode,
        PriceCalculation? priceCalculation,
        PriceCalculation2_5? priceCalculation2_5,
        PriceCalculationMode? priceCalculationMode,
        PriceCalculationMode2_5? priceCalculationMode2_5,
        params IEnumerable<ICalculationLimit> salePrices)
    {
        return new CalculationPrice(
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
