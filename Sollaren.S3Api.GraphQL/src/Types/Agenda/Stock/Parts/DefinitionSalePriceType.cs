/*
 * Exposes a price level's sale-price definition as a HotChocolate GraphQL object type named
 * StockDefinitionSalePrice. The shared base setup runs first, and then each field of the wrapper
 * gets a schema description. Most fields map directly. The list of sale prices is typed through
 * SalePriceType, so each entry follows that type's schema. The price level and currency fields are
 * built by extension methods that are given foreign-key selectors.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Parts;

public class DefinitionSalePriceType : BaseS3ObjectType<IDefinitionSalePrice>
{
    protected override void Configure(IObjectTypeDescriptor<IDefinitionSalePrice> descriptor)
    {
        base.Configure(descriptor);
        
        descriptor.Name("StockDefinitionSalePrice");
        descriptor.Field(_ => _.IsWithVat).Description("The variable determines whether the sales prices are inclusive of tax");
        descriptor.Field(_ => _.RoundingSystem).Description("Rounding of sales prices (order)"); 
        descriptor.Field(_ => _.RoundingMode).Description("Rounding of sales prices (method)"); 
        descriptor.Field(_ => _.SalePricesMethod).Description("Method of calculation of sales prices"); 
        descriptor.Field(_ => _.PriceCalculation).Description("Default price used to calculate the base sale price in the price level "); 
        descriptor.Field(_ => _.PriceCalculation2_5).Description("Default price for calculation of 2nd - 5th sale price in the price level");
        descriptor.Field(_ => _.PriceCalculationMode).Description("Method of calculation 1. sale price in the price level based on a defined starting price and a calculated percentage");
        descriptor.Field(_ => _.PriceCalculationMode2_5).Description("Method of calculation of the 2nd - 5th sale price in the price level based on a defined starting price and the calculated percentage");
        // Declaring ListType<SalePriceType> explicitly makes each list element appear in the
        // schema as StockSalePrice.
        descriptor.Field(_ => _.SalePrices).Type<ListType<SalePriceType>>().Description("Sales prices in the price level");
        // The PriceLevel_FK selector hands the extension the key it uses to build the linked
        // price-level field.
        descriptor.Field(_ => _.PriceLevel).AsPriceLevelField<IDefinitionSalePrice>(c => c.PriceLevel_FK).Description("Price level");
        // Currency is wired the same way, through the Currency_FK key.
        descriptor.Field(_ => _.Currency).AsCurrencyField<IDefinitionSalePrice>(dsp => dsp.Currency_FK).Description("Currency of the price level");
    }
}
