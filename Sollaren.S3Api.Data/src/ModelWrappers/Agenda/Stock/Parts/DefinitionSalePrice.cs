/*
 * Carries one sale-price definition as a fixed set of values: currency and price level keys, the
 * VAT flag, optional rounding and calculation settings, and the list of sale price rows. The
 * constructor is private, so every instance comes from Create. Create forwards its arguments
 * unchanged, and no argument is checked, converted or given a default along the way.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts;
using System.Collections.Generic;
using IDefinitionSalePrice = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts.IDefinitionSalePrice;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock.Parts;

public class DefinitionSalePrice :
    IDefinitionSalePrice
{
    public string Currency_FK { get; }

    public string PriceLevel_FK { get; }

    public bool IsWithVat { get; }

    public ArticleRoundingSystem? RoundingSystem { get; }

    public ArticleRoundingMode? RoundingMode { get; }

    public WarehouseStockSalePricesMethod? SalePricesMethod { get; }

    public DefinitionSalePricePriceCalculation? PriceCalculation { get; }

    public DefinitionSalePricePriceCalculation2_5? PriceCalculation2_5 { get; }

    public DefinitionSalePricePriceCalculationMode? PriceCalculationMode { get; }

    public DefinitionSalePricePriceCalculationMode2_5? PriceCalculationMode2_5 { get; }

    /// <summary>
    /// Holds the sequence exactly as it was passed to Create, with no copy or ToList, so a lazy
    /// query given there runs again on each enumeration and sees later changes to its source.
    /// </summary>
    public IEnumerable<ISalePrice> SalePrices { get; }


    public ICurrency? Currency { get; }

    public IPriceLevel? PriceLevel { get; }





    /// <summary>
    /// Takes priceLevel_FK before currency_FK, the opposite of the property order; both are
    /// strings, so swapping the two arguments still compiles and silently exchanges the keys.
    /// </summary>
    private DefinitionSalePrice(
        bool isWithVat,
        ArticleRoundingSystem? roundingSystem, 
        ArticleRoundingMode? roundingMode, 
        string priceLevel_FK, 
        string currency_FK,
        WarehouseStockSalePricesMethod? salePricesMethod,
        DefinitionSalePricePriceCalculation? priceCalculation,
        DefinitionSalePricePriceCalculation2_5? priceCalculation2_5,
        DefinitionSalePricePriceCalculationMode? priceCalculationMode,
        DefinitionSalePricePriceCalculationMode2_5? priceCalculationMode2_5,
        IEnumerable<ISalePrice> salePrices)
    {
        PriceLevel_FK = priceLevel_FK;
        Currency_FK = currency_FK;
        IsWithVat = isWithVat;
        RoundingSystem = roundingSystem;
        RoundingMode = roundingMode;
        SalePricesMethod = salePricesMethod;
        PriceCalculation = priceCalculation;
        PriceCalculation2_5 = priceCalculation2_5;
        PriceCalculationMode = priceCalculationMode;
        PriceCalculationMode2_5 = priceCalculationMode2_5;
        SalePrices = salePrices;
    }


    /// <summary>
    /// Returns the interface type. For example, a call with isWithVat true and all seven nullable
    /// settings null gives an object whose RoundingSystem, RoundingMode, SalePricesMethod and four
    /// calculation properties all read null.
    /// </summary>
    public static IDefinitionSalePrice Create(
        bool isWithVat,
        ArticleRoundingSystem? roundingSystem, 
        ArticleRoundingMode? roundingMode, 
        string priceLevel_FK, 
        string currency_FK, 
        WarehouseStockSalePricesMethod? salePricesMethod,
        DefinitionSalePricePriceCalculation? priceCalculation,
        DefinitionSalePricePriceCalculation2_5? priceCalculation2_5,
        DefinitionSalePricePriceCalculationMode? priceCalculationMode,
        DefinitionSalePricePriceCalculationMode2_5? priceCalculationMode2_5,
        IEnumerable<ISalePrice> salePrices)
    {
        return new DefinitionSalePrice(isWithVat, roundingSystem, roundingMode, priceLevel_FK, currency_FK, salePricesMethod, 
            priceCalculation, priceCalculation2_5, priceCalculationMode, priceCalculationMode2_5, salePrices);
    }
}
