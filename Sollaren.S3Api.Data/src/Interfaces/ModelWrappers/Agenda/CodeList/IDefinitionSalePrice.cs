/*
 * Read-only view of a DefinitionSalePrice model with an identity, tying pricing rules to one
 * article, warehouse and price level. It holds one calculation and mode pair, a second pair
 * suffixed 2_5 with its own enum types, and five decimal percentages numbered 1 to 5.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

public interface IDefinitionSalePrice : IIdentityWrapper<DefinitionSalePrice>
{
    DefinitionSalePricePriceCalculation PriceCalculation { get; }
    DefinitionSalePricePriceCalculation2_5 PriceCalculation2_5 { get; }
    DefinitionSalePricePriceCalculationMode PriceCalculationMode { get; }
    DefinitionSalePricePriceCalculationMode2_5 PriceCalculationMode2_5 { get; }
    decimal PercentageCalculation1 { get; }
    decimal PercentageCalculation2 { get; }
    decimal PercentageCalculation3 { get; }
    decimal PercentageCalculation4 { get; }
    decimal PercentageCalculation5 { get; }
    /// <summary>
    /// Integer article and warehouse keys and a string price-level key, each matched by a
    /// navigation below that is declared non-null.
    /// </summary>
    int ArticleFK { get; }
    int WarehouseFK { get; }
    string? PriceLevelFK { get; }

    IArticle Article { get; }
    IWarehouse Warehouse { get; }
    IPriceLevel PriceLevel { get; }
}
